// RuntimeInitializer 和 MetadataTokenResolver 的构造函数所调用的方法: 什么都不做。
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
