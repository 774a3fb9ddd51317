/*
 * Leaf action that moves the proxied GameObject's transform to the stored Position value and then
 * always succeeds.
 */
using UnityEngine;
using ActionTree;
namespace Demo
{
    [MainThread]
    public sealed class SetAttactPosition : ATree
    {
        private GameObjectProxy go;
        private Position position;

        public override void Do()
        {
            go.target.transform.position = position.value;
            this.Condition = true;
        }

    }

    public class SetAttactPositionLeaf : TreeProvider<SetAttactPosition>
    {
    }

}
