/*
 * Bundles the stepping transform, the ground it touched and a surface name into one value for the
 * footstep callbacks.
 */
using UnityEngine;
namespace Invector
{
    public class FootStepObject
    {
        public Transform sender;
        public Transform ground;
        public string name;

        public FootStepObject(Transform sender, Transform ground, string name)
        {
            this.sender = sender;
            this.ground = ground;
            this.name = name;
        }
    }
}
