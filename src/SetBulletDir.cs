/*
 * Places the proxied bullet at the shoot point and aims its Direction component at an enemy's
 * position, then succeeds.
 */
using UnityEngine;
using ActionTree;
namespace Demo
{
    [MainThread]
    public sealed class SetBulletDir : ATree
    {
        private GameObjectProxy proxy;
        private UnityParent shootPos;

        public override void Do()
        {
            // Looked up once before the loop and reused for each visited enemy.
            var dirPdr =
                proxy.target.GetComponent<DirectionPdr>();
            proxy.target.transform.position = shootPos.value.position;
            driver.Foreach<EnemyMark, Position>((m, p) =>
            {
                // The offset is normalized: shoot point (0,0) and enemy at (3,4) give (0.6,0.8).
                dirPdr.value.value = (p.value - shootPos.value.position).normalized;
                return true;
            });
            this.Condition = true;
        }

    }

    public class SetBulletDirLeaf : TreeProvider<SetBulletDir>
    {
    }

}
