/*
 * Declares a single Vector3 position component and its GameObject provider.
 */
using UnityEngine;
using ActionTree;
namespace Demo
{
    sealed public class Position : IComponent
    {
        public Vector3 value;
    }
    public class PositionPdr : CmpProvider<Position>
    {
    }
}
