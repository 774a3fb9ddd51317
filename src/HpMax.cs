/*
 * Declares the HpMax integer component and its provider through CmpProvider<HpMax>, the same
 * pattern the other integer stat components use.
 */
using System;
/*******************************************************\
 *  只要类名，不要文件头文件信息就可以重新生成！
 *  这个注释是生成工具的 护身符。
\*******************************************************/
namespace Demo {
    //一个比较麻烦的地方是，Unity会对监视类型序列化。如果类型时基础类型就使用基础类型的序列化方式。于是使用Int类型才有了IntValue的ActionTree包装。
    [Serializable]
    public sealed class HpMax : ActionTree.IntValue
    {
    }
    public class HpMaxPdr : ActionTree.CmpProvider<HpMax>
    {
    }
}// end namespace Demo
