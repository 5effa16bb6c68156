// Stand-in for the host platform: the site's application class, the class every page's
// ApplicationInstance casts to.
using System.Web;

namespace ASP
{
	public class global_asax : HttpApplication
	{
	}
}
