/*
 * Declares the named style and script bundles that System.Web.Optimization serves for the login,
 * home, list and add/edit pages. Each bundle's virtual path is the key a page requests it by, and
 * the files under it are joined in the order given and minified when optimization is on.
 * RegisterBundles must run at application start, before any page asks for a bundle.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Optimization;

//引入js压缩
namespace EVTAVIA
{
    public class BundleConfig
    {
        /// <summary>
        /// JS与CSS压缩
        /// </summary>
        /// <param name="bundles"></param>
        public static void RegisterBundles(BundleCollection bundles)
        {
            // Clearing the default ignore list stops the bundler from skipping files by its
            // built-in filename patterns, such as the *.min.js and *.min.css entries listed here,
            // so each listed file stays in its bundle.
            bundles.IgnoreList.Clear();//清除系统默认的忽略min.js ，即使js已经min过了但还是会进行压缩优化 
            ///////////////////////////登录页///////////////////////////////////////////////////
            bundles.Add(new StyleBundle("~/CSS/Login").Include(
                     "~/BootStrap/css/bootstrap.min.css",
                     "~/Content/css/font-awesome.css",
                     "~/Content/css/animate.css",
                     "~/Content/css/style.css"));

            // Order matters in a script bundle: jquery.js comes first because bootstrap.js and the
            // later scripts call into jQuery when the joined file runs.
            bundles.Add(new ScriptBundle("~/Script/Login").Include(//所有要压缩的js文件
                    "~/Scripts/js/jquery.js",
                    "~/Scripts/js/bootstrap.js",
                    "~/Scripts/public.js"
                )); 
            ///////////////////////////首页///////////////////////////////////////////////////
            bundles.Add(new StyleBundle("~/CSS/Home").Include(
                    "~/Content/css/bootstrap.css",
                    "~/Content/css/font-awesome.css",
                    "~/Content/css/animate.css",
                    "~/Content/css/style.css"
                    ));
            // The *.js wildcards pull in every .js file in the slimscroll and pace folders, so a
            // file added there joins this bundle with no code change. The bundler, not this list,
            // sets their order among themselves.
            bundles.Add(new ScriptBundle("~/Script/Home").Include(//所有要压缩的js文件
                    "~/Scripts/js/jquery.js",
                    "~/Scripts/js/bootstrap.js",
                    "~/Scripts/js/plugins/slimscroll/*.js",
                    "~/Scripts/js/plugins/metisMenu/jquery.metisMenu.js",
                    "~/Scripts/js/contabs.js",
                    "~/Scripts/js/plugins/pace/*.js",
                    "~/Scripts/public.js",
                    "~/Scripts/js/hplus.js"
                )); 

            ///////////////////////////列表页面///////////////////////////////////////////////////
            bundles.Add(new StyleBundle("~/CSS/List").Include(
                       "~/Content/css/bootstrap.css",
                       "~/Content/css/font-awesome.css",
                       "~/Content/css/plugins/bootstrap-table/bootstrap-table.min.css",
                       "~/Content/css/animate.css",
                       "~/Content/css/style.css",
                       "~/Scripts/js/plugins/layer/skin/layer.css",
                       "~/Scripts/js/plugins/layer/skin/layer.ext.css",
                       "~/Scripts/js/plugins/layer/skin/moon/style.css"));
            // The bootstrap-table core comes before its mobile and zh-CN locale extensions, which
            // attach to the core plugin. The layer wildcard adds every script in that folder.
            bundles.Add(new ScriptBundle("~/Script/List").Include(//所有要压缩的js文件
                       "~/Scripts/js/jquery.js",
                       "~/Scripts/js/bootstrap.js",
                       "~/Scripts/js/content.js",//内容页面的JS
                       "~/Scripts/js/plugins/layer/*.js",
                       "~/Scripts/js/plugins/bootstrap-table/bootstrap-table.min.js",
                       "~/Scripts/js/plugins/bootstrap-table/bootstrap-table-mobile.min.js",
                       "~/Scripts/js/plugins/bootstrap-table/locale/bootstrap-table-zh-CN.min.js",
                       "~/Scripts/js/plugins/iCheck/icheck.min.js",
                       "~/Scripts/public.js"
                          )); 
            ///////////////////////新增修改页///////////////////////////////////////////////////
             bundles.Add(new StyleBundle("~/CSS/Content").Include(
                      "~/Content/css/bootstrap.css",
                      "~/Content/css/font-awesome.css",
                      "~/Content/css/plugins/iCheck/custom.css",
                      "~/Content/css/animate.css",
                      "~/Content/css/style.css"));
             // This bundle takes content.js from the ~/Scripts root, where the List bundle uses
             // ~/Scripts/js. iCheck follows jQuery because it is a jQuery plugin.
             bundles.Add(new ScriptBundle("~/Script/Content").Include(//所有要压缩的js文件
                          "~/Scripts/js/jquery.js",
                          "~/Scripts/js/bootstrap.js",
                          "~/Scripts/content.js",//内容页面的JS
                           "~/Scripts/js/plugins/iCheck/icheck.min.js",
                          "~/Scripts/public.js"
                          )); 
        }
    }
}
