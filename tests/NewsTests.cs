/*
 * Checks where the sidebar's browser controls go. At start, one browser shows the local news page
 * and the other shows the weather page. Each item of the news menu must open its own local page,
 * and that page must exist as a file.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace HumanDesk.Tests
{
	public class NewsTests : FormAccess
	{
		[Test]
		public void Start_SendsBrowsersToNewsAndWeatherPages()
		{
			StartMain();

			Assert.That(Get<AxSHDocVw.AxWebBrowser>(myMain, "axWebBrowser_news").LocationURL, Is.EqualTo(Application.StartupPath + "/hdesk_news.htm"));
			Assert.That(Get<AxSHDocVw.AxWebBrowser>(myMain, "axWebBrowser_weather").LocationURL, Is.EqualTo("http://weather.265.com/weather.htm"));
		}

		[Test]
		public void NewsMenu_EachCategoryOpensItsPage()
		{
			StartMain();
			AxSHDocVw.AxWebBrowser browser = Get<AxSHDocVw.AxWebBrowser>(myMain, "axWebBrowser_news");
			ContextMenu menu = Get<ContextMenu>(myMain, "contextMenu_news");

			// Going from the last item down means each click, including the one for item 0, moves
			// away from a different page.
			for(int i = menu.MenuItems.Count - 1; i >= 0; i--)
			{
				menu.MenuItems[i].PerformClick();
				// Item 0 maps to hdesk_news.htm and item i to hdesk_news(i+1).htm; for example,
				// item 2 maps to hdesk_news3.htm.
				string strPage = i == 0 ? "hdesk_news.htm" : "hdesk_news" + (i + 1) + ".htm";
				Assert.That(browser.LocationURL, Is.EqualTo(Application.StartupPath + "/" + strPage), menu.MenuItems[i].Text);
				Assert.That(System.IO.File.Exists(browser.LocationURL), Is.True, strPage);
			}
		}
	}
}
