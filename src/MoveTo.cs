/*
 * Declares a start-and-end Vector3 component and its GameObject provider.
 */
using UnityEngine;
using ActionTree;
namespace Demo
{
    sealed public class MoveTo : IComponent
    {
        public Vector3 start;
        public Vector3 end;
    }
    public class MoveToPdr : CmpProvider<MoveTo>
    {
    }
}
