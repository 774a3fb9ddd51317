/*
 * Leaf action that subtracts the Attack value from the HP of the entity held in Target.
 */
using UnityEngine;
using ActionTree;
namespace Demo
{
    [MainThread]
    public sealed class AttackEnemy : ATree
    {
        private Target target;
        private Attack attack;

        public override void Do()
        {
            // No clamping: with HP 5 and Attack 8, HP becomes -3.
            target.Get<HP>().value -= attack.value;
            this.Condition = true;
        }
    }
    public class AttackEnemyLeaf : TreeProvider<AttackEnemy>
    {
    }

}
