// A stand-in for the Core GameKit pool, which no registry serves.
using UnityEngine;
namespace DarkTonic.CoreGameKit
{
    public static class PoolBoss
    {
        public static void Despawn(Transform transform, bool unused) => transform.gameObject.SetActive(false);
    }
}
