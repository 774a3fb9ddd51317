/*
 * Declares a Vector3 direction component and its GameObject provider.
 */
using UnityEngine;
using ActionTree;
namespace Demo
{
    sealed public class Direction : IComponent
    {
        public Vector3 value;
    }
    public class DirectionPdr : CmpProvider<Direction>
    {
    }
}
