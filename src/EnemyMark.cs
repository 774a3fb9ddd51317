/*
 * Empty marker component and its provider; IsCollideEnemy treats colliders carrying this provider
 * as enemies.
 */
using UnityEngine;
using ActionTree;
namespace Demo
{
    sealed public class EnemyMark : ActionTree.IComponent  
    {
    }
    public class EnemyMarkPdr : CmpProvider<EnemyMark>
    {
    }
}
