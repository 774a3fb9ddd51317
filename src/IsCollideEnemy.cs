/*
 * Condition leaf that scans the current trigger colliders for one carrying an enemy marker and
 * stores that collider's parent entity in Target.
 */
using UnityEngine;
using ActionTree;

namespace Demo
{
    [MainThread]
    public sealed class IsCollideEnemy : ATree
    {
        private Target target;
        private TriggerColiders coliders;

        public override void Do()
        {
            // Reset first so the leaf fails when nothing matches, including an empty collider
            // list.
            Condition = false;
            for (int i = 0; i < coliders.Count; i++)
            {
                if (coliders[i].GetComponent<EnemyMarkPdr>() != null)
                {
                    target.value = coliders[i].GetComponentInParent<UnityEntity>().entity;
                    Condition = true;
                    // Stops at the first enemy found, so later colliders never overwrite Target.
                    return;
                }
            }
        }

    }

    public class IsCollideEnemyLeaf : TreeProvider<IsCollideEnemy>
    {
    }

}
