/*
 * Runs the module's pages over HTTP against a site that SiteFixture starts once for the class
 * through stubs/site.sh with SITE_PORT 18080, and stops on dispose. The site's address is the last
 * line the start command prints. Each test signs in with its own HttpClient, and redirects are not
 * followed, so 302 responses and their Location headers can be asserted. The tests then scrape
 * links out of the returned HTML with regular expressions and follow them as a browser would.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace ModuleAccessPermissionProvider.Tests
{
	/// <summary> Starts the site with the README's command on its own port, and stops it. </summary>
	public class SiteFixture : IDisposable
	{
		public readonly string Address;

		public SiteFixture()
		{
			// Trim drops the trailing newline so that Last returns the address line and not an
			// empty string.
			Address = Site("start").Trim().Split('\n').Last();
		}

		public void Dispose()
		{
			Site("stop");
		}

		static string Site(string command)
		{
			var root = AppDomain.CurrentDomain.BaseDirectory;
			// The loop walks up from the test output folder, for example "/x/bin/Debug/" is
			// trimmed to "/x/bin/Debug", whose parent is "/x/bin". The trim matters because the
			// parent of "/x/bin/Debug/" would be "/x/bin/Debug" itself.
			while (!File.Exists(Path.Combine(root, "stubs/site.sh")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			var start = new ProcessStartInfo("bash", "stubs/site.sh " + command) { WorkingDirectory = root, UseShellExecute = false, RedirectStandardOutput = true };
			start.EnvironmentVariables["SITE_PORT"] = "18080";
			using (var process = Process.Start(start))
			{
				// Output is read to the end before WaitForExit so that a full output pipe cannot
				// stall the script, and a non-zero exit code fails the test with that output as
				// the message.
				var output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, output);
				return output;
			}
		}
	}

	/// <summary> The module's pages and their refusals, through HTTP as a browser uses them. </summary>
	public class WebTests : IClassFixture<SiteFixture>
	{
		private const string Module = "/ModuleAccessPermissionProvider.Web";
		private readonly string address;

		public WebTests(SiteFixture site)
		{
			address = site.Address.TrimEnd('/');
		}

		private HttpClient SignIn(string user)
		{
			// Each client gets its own CookieContainer, so its sign-in cookie belongs to that user
			// alone.
			var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(address) };
			// Only userName is posted; a 302 Found means the sign-in was accepted.
			Assert.Equal(HttpStatusCode.Found, Post(client, "/Account/LogOn", "userName", user).StatusCode);
			return client;
		}

		private static HttpResponseMessage Post(HttpClient client, string url, string field, string value)
		{
			return client.PostAsync(url, new FormUrlEncodedContent(new Dictionary<string, string> { { field, value } })).Result;
		}

		private static string Page(HttpClient client, string url)
		{
			var response = client.GetAsync(url).Result;
			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			// The pages must declare utf-8, since the asserted texts are Cyrillic.
			Assert.Equal("utf-8", response.Content.Headers.ContentType.CharSet);
			return response.Content.ReadAsStringAsync().Result;
		}

		private static string Link(string html, string pattern, string text = "")
		{
			// Group 1 holds the captured address, and text must follow the closing quote and '>'
			// directly. A failed match gives an empty string, and HtmlDecode turns
			// "/a?x=1&amp;y=2" into "/a?x=1&y=2".
			return WebUtility.HtmlDecode(Regex.Match(html, "href=\"(" + pattern + ")\">" + text).Groups[1].Value);
		}

		/// <summary> Adds a record through the Grid's "Добавить запись" and returns its ViewItem address. </summary>
		private string AddRecord(HttpClient client, string name)
		{
			var grid = Page(client, Module + "/Home/Grid");
			Assert.Contains("Добавить запись", grid);
			// The add link points into the catalog pages of another module, and posting Name there
			// must redirect back to the Grid.
			var added = Post(client, Link(grid, "/EleWise.ELMA.BPM.Web.Common/Catalogs/Add[^\"]*"), "Name", name);
			Assert.Equal(Module + "/Home/Grid", added.Headers.Location.OriginalString);
			// Adding "<" after the name makes the link text match the name exactly, so a longer
			// name starting the same way is not taken.
			return Link(Page(client, Module + "/Home/Grid"), Module + "/Home/ViewItem/\\d+", name + "<");
		}

		[Fact]
		public void IndexWelcomes()
		{
			Assert.Contains("<h1>Добро пожаловать в Модуль</h1>", Page(SignIn("author"), Module + "/Home/Index"));
		}

		[Fact]
		public void AddedRecordShowsInGridAndItsPage()
		{
			var author = SignIn("author");
			var item = AddRecord(author, "Отчёт");

			Assert.Contains(">Отчёт</a>", Page(author, Module + "/Home/Action"));
			var page = Page(author, item);
			Assert.Contains("Карточка объекта", page);
			Assert.Contains("Наименование", page);
			Assert.Contains("<td class=\"display-string\">Отчёт</td>", page);
			Assert.Contains("Права доступа", page);
			Assert.Contains("Дополнительные права", page);
			// The permission settings page is reached by following the link on the record page,
			// not by building its address.
			var settings = Page(author, Link(page, "/EleWise.ELMA.BPM.Web.Security/PermissionManagment/EntityPermissionSettings[^\"]*"));
			Assert.Contains("<td>Просмотр</td><td>author</td>", settings);
			Assert.Contains("<li>Редактирование: да</li>", settings);
		}

		[Fact]
		public void CreatedTaskShowsItsSubject()
		{
			var author = SignIn("author");
			var tasks = Page(author, Module + "/MyTask/Tasks");
			// Create answers with a redirect, and its Location is the form that the subject is
			// posted to.
			var create = author.GetAsync(Link(tasks, "[^\"]*/MyTask/Create")).Result;
			Assert.Equal(HttpStatusCode.Found, create.StatusCode);
			var added = Post(author, create.Headers.Location.OriginalString, "Subject", "Позвонить");

			Assert.Equal(Module + "/MyTask/Tasks", added.Headers.Location.OriginalString);
			Assert.Contains("<td>Позвонить</td>", Page(author, Module + "/MyTask/Tasks"));
		}

		[Fact]
		public void OtherUserNeitherSeesNorOpensTheRecord()
		{
			var item = AddRecord(SignIn("author"), "Личное");
			var other = SignIn("other");

			Assert.DoesNotContain("Личное", Page(other, Module + "/Home/Grid"));
			// The record is not only hidden from the grid: opening its address directly returns
			// 403.
			Assert.Equal(HttpStatusCode.Forbidden, other.GetAsync(item).Result.StatusCode);
		}

		[Fact]
		public void ModuleRefusedWithoutAccessRight()
		{
			// A user named guest, signing in the same way, is refused the module's start page with
			// 403.
			Assert.Equal(HttpStatusCode.Forbidden, SignIn("guest").GetAsync(Module + "/Home/Index").Result.StatusCode);
		}
	}
}
