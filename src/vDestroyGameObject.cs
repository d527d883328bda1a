/*
 * Waits delay seconds after the object starts, then despawns its transform through PoolBoss
 * instead of destroying it.
 */
using UnityEngine;
using System.Collections;
using DarkTonic.CoreGameKit;
namespace Invector
{
    public class vDestroyGameObject : MonoBehaviour
    {
        public float delay;

        IEnumerator Start()
        {
            yield return new WaitForSeconds(delay);
            PoolBoss.Despawn(transform, false);
        }
    }
}
