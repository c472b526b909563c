// Stand-in for System.Web.Optimization (NuGet package Microsoft.AspNet.Web.Optimization), which is not served here.
// It holds only what BundleConfig and the site's start call: BundleTable.Bundles, BundleCollection
// (IgnoreList.Clear, Add), StyleBundle and ScriptBundle (Include). It keeps the bundles it is given; it neither
// minifies nor serves them.
using System.Collections.Generic;

namespace System.Web.Optimization
{
    /// <summary>捆绑表：站点唯一的捆绑集合</summary>
    public static class BundleTable
    {
        /// <summary>站点的捆绑集合</summary>
        public static BundleCollection Bundles { get; } = new BundleCollection();
    }

    /// <summary>捆绑集合：按虚拟路径保存登记的捆绑</summary>
    public class BundleCollection : List<Bundle>
    {
        /// <summary>忽略的文件名样式</summary>
        public IgnoreList IgnoreList { get; } = new IgnoreList();
    }

    /// <summary>忽略列表（文件名样式）</summary>
    public class IgnoreList : List<string>
    {
    }

    /// <summary>一个捆绑：虚拟路径和它包含的文件</summary>
    public class Bundle
    {
        /// <summary>捆绑的虚拟路径</summary>
        public string Path { get; }

        /// <summary>包含的文件虚拟路径</summary>
        public List<string> Files { get; } = new List<string>();

        /// <summary>以虚拟路径建立捆绑</summary>
        public Bundle(string virtualPath) { Path = virtualPath; }

        /// <summary>加入文件虚拟路径</summary>
        public Bundle Include(params string[] virtualPaths)
        {
            Files.AddRange(virtualPaths);
            return this;
        }
    }

    /// <summary>样式捆绑</summary>
    public class StyleBundle : Bundle
    {
        /// <summary>以虚拟路径建立样式捆绑</summary>
        public StyleBundle(string virtualPath) : base(virtualPath) { }
    }

    /// <summary>脚本捆绑</summary>
    public class ScriptBundle : Bundle
    {
        /// <summary>以虚拟路径建立脚本捆绑</summary>
        public ScriptBundle(string virtualPath) : base(virtualPath) { }
    }
}
