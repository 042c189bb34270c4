/*
 * Checks that the sidebar starts against the right side of the working area, fills its full height
 * and shows its news, weather, email and remind panels.
 */
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace HumanDesk.Tests
{
	public class StartTests : FormAccess
	{
		[Test]
		public void Start_DocksSidebarAtRightEdgeWithItsPanels()
		{
			StartMain();

			Rectangle rectArea = Screen.GetWorkingArea(myMain);
			// The left edge sits 184 pixels in from the working-area width; for a width of 1920, X
			// is 1736.
			Assert.That(myMain.Location.X, Is.EqualTo(rectArea.Width - 184));
			Assert.That(myMain.Height, Is.EqualTo(rectArea.Height));
			foreach(string strPanel in new string[] { "panel_news", "panel_weather", "panel_email", "panel_Remind" })
				Assert.That(Get<Panel>(myMain, strPanel).Visible, Is.True, strPanel);
		}
	}
}
