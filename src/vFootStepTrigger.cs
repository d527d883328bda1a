/*
 * Reports foot contacts from this object's trigger collider to a vFootStep found on it or a
 * parent. Terrain contacts go to StepOnTerrain with an empty name. Mesh contacts go to StepOnMesh
 * with a name read from the touched renderer's materials. A vFootStepHandler on the other object
 * chooses whether that name is the material's own name or its main texture's name. In the editor,
 * a sphere trigger is drawn as a translucent green gizmo.
 */
using UnityEngine;
namespace Invector
{
    public class vFootStepTrigger : MonoBehaviour
    {
        protected Collider _trigger;
        protected vFootStep _fT;

        void OnDrawGizmos()
        {
            if (!trigger) return;
            Color color = Color.green;
            color.a = 0.5f;
            Gizmos.color = color;
            if (trigger is SphereCollider)
            {
                Gizmos.DrawSphere(trigger.bounds.center, (trigger as SphereCollider).radius);
            } 
        }
        void Start()
        {
            // Looked up once in Start; if no vFootStep exists, OnTriggerEnter returns early and no
            // steps are reported.
            _fT = GetComponentInParent<vFootStep>();
        }

        public Collider trigger
        {
            get
            {
                // Cached on first access, so later gizmo draws reuse the found collider instead of
                // calling GetComponent again.
                if (_trigger == null)
                {
                    _trigger = GetComponent<Collider>();
                }
                return _trigger;
            }
        }

        void OnTriggerEnter(Collider other)
        {
            if (_fT == null) return;
            if (other.GetComponent<Terrain>() != null)
            {
                _fT.StepOnTerrain(new FootStepObject(this.transform, other.transform, string.Empty));
            }
            else
            {
                var stepHandler = other.GetComponent<vFootStepHandler>();
                var mRenderer = other.GetComponent<Renderer>();

                if (mRenderer != null && mRenderer.material != null)
                {
                    var matID = 0;

                    string name = string.Empty;

                    // material_ID picks which renderer material is read; with no handler, or a
                    // value of zero or less, index 0 is used, so material_ID 2 reads materials[2].
                    if (stepHandler != null && stepHandler.material_ID > 0)
                        matID = stepHandler.material_ID;

                    if (stepHandler)
                    {
                        switch (stepHandler.stepHandleType)
                        {
                            case vFootStepHandler.StepHandleType.materialName:
                                name = mRenderer.materials[matID].name;
                                break;
                            case vFootStepHandler.StepHandleType.textureName:
                                name = mRenderer.materials[matID].mainTexture.name;
                                break;
                        }
                    }
                    else name = mRenderer.materials[matID].name;

                    _fT.StepOnMesh(new FootStepObject(this.transform, other.transform, name));
                }
            }
        }
    }
}
