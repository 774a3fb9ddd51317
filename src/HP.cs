/*
 * Declares the HP integer component and its provider, which AttackEnemy reduces when dealing
 * damage.
 */
using System;
/*******************************************************\
 *  只要类名，不要文件头文件信息就可以重新生成！
 *  这个注释是生成工具的 护身符。
\*******************************************************/
namespace Demo {
    [Serializable]
    public sealed class HP : ActionTree.IntValue
    {
    }
    public class HPPdr : ActionTree.CmpProvider<HP>
    {
    }
}// end namespace Demo
