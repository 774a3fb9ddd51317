/*
 * Positions a soldier at a random child of the Spans object and assigns it a target from Targets
 * in round-robin order.
 */
using UnityEngine;
using System;
using ActionTree;
namespace Demo
{
    [MainThread]
    public sealed class SetSoliderInfo : ATree
    {
        private GameObjectProxy proxy;
        private int idx;

        public override void Do()
        {
            var spans = GameObject.Find("Spans");
            var targets = GameObject.Find("Targets");
            // Integer Range excludes its upper bound, so i is always a valid child index.
            var i = UnityEngine.Random.Range(0, spans.transform.childCount);
            // idx persists between calls: with 3 targets, successive calls use children 0, 1, 2,
            // 0.
            var j = idx++ % targets.transform.childCount;
            var start = spans.transform.GetChild(i).position;
            var end = targets.transform.GetChild(j).position;
            proxy.target.transform.position = start;
            proxy.target.GetComponent<PositionPdr>().value.value = start;
            var val = proxy.target.GetComponent<MoveToPdr>().value;
            val.start = start;
            val.end = end;
            Condition = true;
        }
    }
    public class SetSoliderInfoLeaf : TreeProvider<SetSoliderInfo>
    {
    }


}
