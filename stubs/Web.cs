// Stand-in for the host platform: the page base class of the module's views and the HTML helpers
// and builders its pages call (toolbar, grid, tabs, form). Each writes plain HTML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.WebPages;
using EleWise.ELMA.Web.Mvc.Html.Grids;
using EleWise.ELMA.Web.Mvc.Html.Toolbar;
using EleWise.ELMA.Web.Mvc.Models.Selectors;

namespace EleWise.ELMA.Web.Mvc.Models.Grids
{
	/// <summary> The rows of a grid and its filter. </summary>
	public class GridData<T, TFilter>
	{
		public IEnumerable<T> DataSource { get; set; }
	}
}

namespace EleWise.ELMA.Web.Mvc.Models.Selectors
{
	public class TabPanelItem
	{
		public string Text { get; set; }
		public bool Selected { get; set; }
	}
}

namespace EleWise.ELMA.Web.Mvc
{
	/// <summary> A module view with the grid and tab panel builders. </summary>
	public abstract class DynamicViewControl<T> : WebViewPage<T>
	{
		public GridBuilder<TItem> DynamicGrid<TItem>(string name, object model)
		{
			var rows = model == null ? null : model.GetType().GetProperty("DataSource").GetValue(model, null);
			return new GridBuilder<TItem>(name, (IEnumerable<TItem>)rows ?? new TItem[0], Url);
		}

		public TabPanelBuilder TabPanel(string name)
		{
			return new TabPanelBuilder(name, this);
		}
	}

	public class TabPanelBuilder
	{
		private readonly string _name;
		private readonly WebViewPage _page;
		private readonly TabPanelItemsBuilder _items = new TabPanelItemsBuilder();

		public TabPanelBuilder(string name, WebViewPage page)
		{
			_name = name;
			_page = page;
		}

		public TabPanelBuilder Items(Action<TabPanelItemsBuilder> items)
		{
			items(_items);
			return this;
		}

		public TabPanelBuilder UseTabProvider(bool use) { return this; }

		/// <summary> Tab headers, then each tab's content; the page's writers point at the tab while it is written. </summary>
		public IHtmlString Render()
		{
			var html = new StringBuilder("<div class=\"tab-panel\" id=\"" + HttpUtility.HtmlAttributeEncode(_name) + "\"><ul class=\"tabs\">");
			foreach (var tab in _items.Tabs)
				html.Append("<li" + (tab.Item.Selected ? " class=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(tab.Item.Text) + "</li>");
			html.Append("</ul>");
			foreach (var tab in _items.Tabs)
			{
				var writer = new StringWriter();
				var viewWriter = _page.ViewContext.Writer;
				_page.ViewContext.Writer = writer;
				// Mono's WebPages types OutputStack against mscorlib, so it is reached at run time.
				dynamic output = typeof(WebPageBase).GetProperty("OutputStack").GetValue(_page, null);
				output.Push(writer);
				try { if (tab.Body != null) tab.Body(null).WriteTo(writer); }
				finally { output.Pop(); _page.ViewContext.Writer = viewWriter; }
				html.Append("<div class=\"tab\" title=\"" + HttpUtility.HtmlAttributeEncode(tab.Item.Text) + "\">" + writer + "</div>");
			}
			return new HtmlString(html.Append("</div>").ToString());
		}
	}

	public class TabPanelItemsBuilder
	{
		internal readonly List<TabPanelItemBuilder> Tabs = new List<TabPanelItemBuilder>();

		public TabPanelItemBuilder Add(TabPanelItem item)
		{
			var tab = new TabPanelItemBuilder { Item = item };
			Tabs.Add(tab);
			return tab;
		}
	}

	public class TabPanelItemBuilder
	{
		internal TabPanelItem Item;
		internal Func<object, HelperResult> Body;

		public TabPanelItemBuilder Content(Func<object, HelperResult> content)
		{
			Body = content;
			return this;
		}
	}
}

namespace EleWise.ELMA.Web.Mvc.Html.Grids
{
	/// <summary> A table of the rows, one column per For; the refresh link calls the grid's action. </summary>
	public class GridBuilder<T> : IHtmlString
	{
		private readonly string _name;
		private readonly IEnumerable<T> _rows;
		private readonly UrlHelper _url;
		private readonly GridColumnsBuilder<T> _columns = new GridColumnsBuilder<T>();
		private string _action;

		public GridBuilder(string name, IEnumerable<T> rows, UrlHelper url)
		{
			_name = name;
			_rows = rows;
			_url = url;
		}

		public GridBuilder<T> Columns(Action<GridColumnsBuilder<T>> columns)
		{
			columns(_columns);
			return this;
		}

		public GridBuilder<T> Action(string actionName)
		{
			_action = actionName;
			return this;
		}

		public string ToHtmlString()
		{
			var html = new StringBuilder("<table class=\"grid\" id=\"" + HttpUtility.HtmlAttributeEncode(_name) + "\"><tr>");
			foreach (var column in _columns.List)
				html.Append("<th>" + HttpUtility.HtmlEncode(column.Title) + "</th>");
			html.Append("</tr>");
			foreach (var row in _rows)
			{
				html.Append("<tr>");
				foreach (var column in _columns.List)
				{
					var text = HttpUtility.HtmlEncode(Convert.ToString(column.Value(row)));
					html.Append(column.Href == null ? "<td>" + text + "</td>"
						: "<td><a href=\"" + HttpUtility.HtmlAttributeEncode(column.Href(row)) + "\">" + text + "</a></td>");
				}
				html.Append("</tr>");
			}
			html.Append("</table>");
			if (_action != null)
				html.Append("<a class=\"grid-refresh\" href=\"" + HttpUtility.HtmlAttributeEncode(_url.Action(_action)) + "\">" + SR.T("Обновить") + "</a>");
			return html.ToString();
		}

		public override string ToString() { return ToHtmlString(); }
	}

	public class GridColumnsBuilder<T>
	{
		internal readonly List<GridColumn<T>> List = new List<GridColumn<T>>();

		public GridColumn<T> For<TValue>(Expression<Func<T, TValue>> value)
		{
			var member = value.Body as MemberExpression;
			var func = value.Compile();
			var column = new GridColumn<T> { Title = member != null ? member.Member.Name : "", Value = m => func(m) };
			List.Add(column);
			return column;
		}
	}

	public class GridColumn<T>
	{
		internal string Title;
		internal Func<T, object> Value;
		internal Func<T, string> Href;

		public GridColumn<T> Link(Func<T, string> href)
		{
			Href = href;
			return this;
		}
	}
}

namespace EleWise.ELMA.Web.Mvc.Html.Toolbar
{
	/// <summary> Groups of buttons, each a link to its Url, else to its Click address. </summary>
	public class ToolbarBuilder : IHtmlString
	{
		private readonly string _id;
		private readonly string _cssClass;
		private readonly List<List<ToolbarButtonBuilder>> _groups = new List<List<ToolbarButtonBuilder>>();

		public ToolbarBuilder(string id, string cssClass)
		{
			_id = id;
			_cssClass = cssClass;
		}

		public ToolbarBuilder Group(string name)
		{
			_groups.Add(new List<ToolbarButtonBuilder>());
			return this;
		}

		public ToolbarBuilder Button(Action<ToolbarButtonBuilder> build)
		{
			var button = new ToolbarButtonBuilder();
			build(button);
			_groups.Last().Add(button);
			return this;
		}

		public string ToHtmlString()
		{
			var html = new StringBuilder("<div id=\"" + HttpUtility.HtmlAttributeEncode(_id) + "\" class=\"" + HttpUtility.HtmlAttributeEncode(_cssClass) + "\">");
			foreach (var group in _groups)
			{
				html.Append("<span class=\"toolbar-group\">");
				foreach (var b in group)
					html.Append("<a id=\"" + HttpUtility.HtmlAttributeEncode(b.uid) + "\" href=\"" + HttpUtility.HtmlAttributeEncode(b.url ?? b.click) + "\">" + HttpUtility.HtmlEncode(b.text) + "</a> ");
				html.Append("</span>");
			}
			return html.Append("</div>").ToString();
		}

		public override string ToString() { return ToHtmlString(); }
	}

	public class ToolbarButtonBuilder
	{
		internal string uid, text, click, url;

		public ToolbarButtonBuilder Uid(string value) { uid = value; return this; }
		public ToolbarButtonBuilder Text(string value) { text = value; return this; }
		public ToolbarButtonBuilder IconUrl(string value) { return this; }
		public ToolbarButtonBuilder Click(string value) { click = value; return this; }
		public ToolbarButtonBuilder Url(string value) { url = value; return this; }
	}
}

namespace EleWise.ELMA.Web.Mvc.Html
{
	public static class HtmlExtension
	{
		public static ToolbarBuilder Toolbar(this HtmlHelper html, string id, string cssClass)
		{
			return new ToolbarBuilder(id, cssClass);
		}

		/// <summary> Writes the form's start tag now; disposing the result writes its end tag. </summary>
		public static MvcForm ElmaForm(this HtmlHelper html, string id, object htmlAttributes = null)
		{
			html.ViewContext.Writer.Write("<form id=\"" + HttpUtility.HtmlAttributeEncode(id) + "\" method=\"post\">");
			return new MvcForm(html.ViewContext);
		}

		public static MvcHtmlString TableFormStart(this HtmlHelper html)
		{
			return MvcHtmlString.Create("<table class=\"table-form\"><tr>");
		}

		public static MvcHtmlString TableFormEnd(this HtmlHelper html)
		{
			return MvcHtmlString.Create("</tr></table>");
		}
	}
}

namespace EleWise.ELMA.Web.Mvc.Authorization
{
	/// <summary> Named by an alias of the MyTask grid's factory; nothing is taken from it. </summary>
	public static class AuthExtensions { }
}
