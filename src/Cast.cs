/*
 * Declares the Cast integer component and its provider, built on the same IntValue and CmpProvider
 * bases.
 */
using System;
/*******************************************************\
 *  只要类名，不要文件头文件信息就可以重新生成！
 *  这个注释是生成工具的 护身符。
\*******************************************************/
namespace Demo {
    [Serializable]
    public sealed class Cast : ActionTree.IntValue
    {
    }
    public class CastPdr : ActionTree.CmpProvider<Cast>
    {
    }
}// end namespace Demo
