/*
 * Declares an integer component named Attack and a provider type derived from CmpProvider<Attack>
 * for it.
 */
using System;
/*******************************************************\
 *  只要类名，不要文件头文件信息就可以重新生成！
 *  这个注释是生成工具的 护身符。
\*******************************************************/
namespace Demo {
    [Serializable]
    public sealed class Attack : ActionTree.IntValue
    {
    }
    public class AttackPdr : ActionTree.CmpProvider<Attack>
    {
    }
}// end namespace Demo
