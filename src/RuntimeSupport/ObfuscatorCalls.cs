// 混淆器留下的构造函数调用, 原方法已不在; 这里是什么都不做的空方法, 只为能编译。
namespace RuntimeSupport
{
    internal partial class RuntimeInitializer
    {
        static void mNcRrkbEX8qhfesL0mMJ(object o) { }
    }
}

namespace RuntimeSupport.Metadata
{
    internal partial class MetadataTokenResolver
    {
        static void cgeDPsbEl5HHFBeaWNYl(object o) { }
    }
}
