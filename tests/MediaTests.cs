/*
 * Drives the main form's playlist and embedded media player. SetUp starts the sidebar and adds two
 * entries in the form's own "name, separator, path" layout. Selecting an entry loads its path into
 * the player. EndTrack makes the player reach the end, checks that the change-media timer was
 * armed, and then runs that timer's tick handler directly rather than waiting for it. The tests
 * cover moving to the next track, stopping after the last one, clearing the list, the button's
 * menu, splitting out the URL and the time label.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace HumanDesk.Tests
{
	public class MediaTests : FormAccess
	{
		private const string Separator = "--------------------";

		private ListBox listBox;
		private AxWMPLib.AxWindowsMediaPlayer player;

		[SetUp]
		public void StartWithPlaylist()
		{
			StartMain();
			listBox = Get<ListBox>(myMain, "listBox_playlist");
			player = Get<AxWMPLib.AxWindowsMediaPlayer>(myMain, "axWindowsMediaPlayer1");
			// The entries in the form that the add handlers write: file name, separator, path.
			listBox.Items.Add("a.mp3" + Separator + "/music/a.mp3");
			// The upper-case extension checks that the path reaches the player unchanged.
			listBox.Items.Add("b.MP3" + Separator + "/music/b.MP3");
		}

		/// <summary>
		/// The player reports the end of the media, and timer_changeMedia's tick follows.
		/// </summary>
		private void EndTrack()
		{
			player.Ctlcontrols.fastForward();
			// The tick is only valid once the end of the media has enabled this timer.
			Assert.That(Get<Timer>(myMain, "timer_changeMedia").Enabled, Is.True);
			Call(myMain, "timer_changeMedia_Tick", myMain, EventArgs.Empty);
		}

		[Test]
		public void Playlist_PlaysChosenEntryThenTheNext()
		{
			listBox.SelectedIndex = 0;
			Assert.That(player.URL, Is.EqualTo("/music/a.mp3"));
			// The shown name drops the extension and starts with a space: "a.mp3" becomes " a".
			Assert.That(Get<Label>(myMain, "lbMediaName").Text, Is.EqualTo(" a"));

			EndTrack();
			Assert.That(listBox.SelectedIndex, Is.EqualTo(1));
			Assert.That(player.URL, Is.EqualTo("/music/b.MP3"));
			Assert.That(player.playState, Is.EqualTo(WMPLib.WMPPlayState.wmppsPlaying));
		}

		[Test]
		public void Playlist_StopsAfterLastTrack()
		{
			listBox.SelectedIndex = 1;

			EndTrack();
			// At the last entry the selection stays put and the player stays ended, so the list
			// never wraps.
			Assert.That(listBox.SelectedIndex, Is.EqualTo(1));
			Assert.That(player.playState, Is.EqualTo(WMPLib.WMPPlayState.wmppsMediaEnded));
		}

		[Test]
		public void ClearList_KeepsPlayingWithNoEntry()
		{
			listBox.SelectedIndex = 0;
			Get<MenuItem>(myMain, "menuItem_clearList").PerformClick();
			Assert.That(listBox.Items.Count, Is.EqualTo(0));
			// Clearing a list with a chosen entry raises the change of selection on .NET; Mono's does not.
			Call(myMain, "listBox_playlist_SelectedIndexChanged", listBox, EventArgs.Empty);
			// The player keeps the last loaded path even though the list is now empty.
			Assert.That(player.URL, Is.EqualTo("/music/a.mp3"));
		}

		[Test]
		public void MediaButton_RightClickOpensTheMediaMenu()
		{
			Assert.That(Get<Button>(myMain, "btnMedia_select").ContextMenu, Is.SameAs(Get<ContextMenu>(myMain, "contextMenu_selectMedia")));
		}

		[Test]
		public void MediaUrl_TakesPathAfterLastSeparator()
		{
			// Only the text after the last separator counts, so a name that itself holds the
			// separator still gives "/music/c.mp3".
			Assert.That(myMain.mediaUrl("a" + Separator + "b.mp3" + Separator + "/music/c.mp3"), Is.EqualTo("/music/c.mp3"));
		}

		[Test]
		public void PlayTime_ShowsWholeMinutes()
		{
			listBox.SelectedIndex = 0;
			// Pausing holds the position at 30 seconds while the tick reads it.
			player.Ctlcontrols.pause();
			player.Ctlcontrols.currentPosition = 30;

			Call(myMain, "timer_playtime_Tick", myMain, EventArgs.Empty);
			Assert.That(Get<Label>(myMain, "lbTime").Text, Is.EqualTo("00:30 0:0"));
		}
	}
}
