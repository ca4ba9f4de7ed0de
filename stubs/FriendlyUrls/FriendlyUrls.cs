// Stand-in for the Microsoft.AspNet.FriendlyUrls package, which no registry here serves:
// only the members this site calls. An extensionless address is served by the .aspx page
// named by its longest leading part, and the address is left as it is.
using System.Web;
using System.Web.Hosting;
using System.Web.Routing;

namespace Microsoft.AspNet.FriendlyUrls
{
    public enum RedirectMode { Off }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class RouteCollectionExtensions
    {
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.Add(new FriendlyUrlRoute());
        }
    }

    class FriendlyUrlRoute : RouteBase
    {
        public override RouteData GetRouteData(HttpContextBase httpContext)
        {
            string path = httpContext.Request.AppRelativeCurrentExecutionFilePath.TrimEnd('/');
            for (; path.Length > 1; path = path.Substring(0, path.LastIndexOf('/')))
            {
                if (HostingEnvironment.VirtualPathProvider.FileExists(path + ".aspx"))
                    return new RouteData(this, new PageRouteHandler(path + ".aspx"));
            }
            return null;
        }

        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            return null;
        }
    }
}
