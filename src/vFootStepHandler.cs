/*
 * Holds per-surface footstep settings: a material index and whether matching goes by material name
 * or by texture name.
 */
using UnityEngine;
namespace Invector
{
    public class vFootStepHandler : MonoBehaviour
    {
        public int material_ID;
        public StepHandleType stepHandleType;

        public enum StepHandleType
        {
            materialName,
            textureName
        }
    }
}
