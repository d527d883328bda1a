/*
 * Logs footsteps from a FootStepObject: terrain steps print the ground transform's name, while
 * mesh steps print the object's own name field, so StepOnTerrain needs ground set and both need
 * sender.
 */
using UnityEngine;
namespace Invector
{
    public class vFootStep : MonoBehaviour
    {
        public void StepOnTerrain(FootStepObject footStepObject)
        {
            Debug.Log(footStepObject.sender.name + " steps on terrain " + footStepObject.ground.name);
        }

        public void StepOnMesh(FootStepObject footStepObject)
        {
            Debug.Log(footStepObject.sender.name + " steps on " + footStepObject.name);
        }
    }
}
