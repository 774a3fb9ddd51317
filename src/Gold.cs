/*
 * Declares the Gold integer component, wrapped in IntValue, and a matching provider derived from
 * CmpProvider<Gold>.
 */
using System;
/*******************************************************\
 *  只要类名，不要文件头文件信息就可以重新生成！
 *  这个注释是生成工具的 护身符。
\*******************************************************/
namespace Demo {
    [Serializable]
    public sealed class Gold : ActionTree.IntValue
    {
    }
    public class GoldPdr : ActionTree.CmpProvider<Gold>
    {
    }

}// end namespace Demo
