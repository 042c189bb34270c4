/*
 * Unit tests for StringHelper's parsing and formatting: file names from paths and URLs,
 * comma-bounded tag lookup, character positions, date formats, item matching, Base64, type checks,
 * joining a Hashtable and date differences. Each one pins down the edge case the calling code
 * relies on.
 */
using System.Collections;
using NUnit.Framework;

namespace HumanDesk.Tests
{
	public class StringHelperTests
	{
		private StringHelper myStr = new StringHelper();

		[Test]
		public void GetFileName_TakesNameAfterLastSlashAndBeforeQuery()
		{
			Assert.That(myStr.GetFileName(@"C:\music\a.mp3"), Is.EqualTo("a.mp3"));
			Assert.That(myStr.GetFileName("/home/me/music/b.mp3"), Is.EqualTo("b.mp3"));
			// Everything from the "?" onwards is dropped, as well as the path before the last
			// slash.
			Assert.That(myStr.GetFileName("http://host.example/pic/c.jpg?w=1"), Is.EqualTo("c.jpg"));
		}

		[Test]
		public void IsTagStringInTagString_MatchesWholeCommaBoundedTags()
		{
			string strDisplayControl = ",news,weather,email,remind,";
			// Commas on both sides make only whole tags match, so ",mail," is not found inside
			// ",email,".
			Assert.That(myStr.IsTagStringInTagString(",news,", strDisplayControl), Is.True);
			Assert.That(myStr.IsTagStringInTagString(",remind,", strDisplayControl), Is.True);
			Assert.That(myStr.IsTagStringInTagString(",mail,", strDisplayControl), Is.False);
			Assert.That(myStr.IsTagStringInTagString(",media,", strDisplayControl), Is.False);
		}

		[Test]
		public void GetTagPosition_FirstAndNth()
		{
			// The result is the zero-based index of the nth match: in "a,b,c" the commas are at 1
			// and 3. When there is no such match, the result is 0.
			Assert.That(myStr.GetTagPosition("a,b,c", ","), Is.EqualTo(1));
			Assert.That(myStr.GetTagPosition("a,b,c", ",", 2), Is.EqualTo(3));
			Assert.That(myStr.GetTagPosition("a,b,c", ",", 3), Is.EqualTo(0));
		}

		[Test]
		public void GetFormatDate_ModesFallbackAndNoDate()
		{
			// Mode 7 gives the 年/月/日 form and mode 4 gives yyMMdd. An unknown mode such as 10, or
			// text that is not a date, comes back unchanged.
			Assert.That(myStr.GetFormatDate("2005-05-20 13:45:10", 7), Is.EqualTo("2005年05月20日"));
			Assert.That(myStr.GetFormatDate("2005-05-20 13:45:10", 4), Is.EqualTo("050520"));
			Assert.That(myStr.GetFormatDate("2005-05-20 13:45:10", 10), Is.EqualTo("2005-05-20 13:45:10"));
			Assert.That(myStr.GetFormatDate("no date", 2), Is.EqualTo("no date"));
		}

		[Test]
		public void IsInArrayString_WholeItemsOrWholeString()
		{
			Assert.That(myStr.IsInArrayString("b", "a,b,c"), Is.True);
			// A match needs either one whole item or the whole string; "a,b" is not an item of
			// "a,b,c", and "bc" is only part of one.
			Assert.That(myStr.IsInArrayString("a,b", "a,b"), Is.True);
			Assert.That(myStr.IsInArrayString("a,b", "a,b,c"), Is.False);
			Assert.That(myStr.IsInArrayString("bc", "a,b,c"), Is.False);
		}

		[Test]
		public void Base64_RoundTripAndEmpty()
		{
			string strEncoded = myStr.EncodeBase64("HumanDesk 提醒");
			Assert.That(strEncoded, Is.Not.EqualTo("HumanDesk 提醒"));
			Assert.That(myStr.DecodeBase64(strEncoded), Is.EqualTo("HumanDesk 提醒"));
			// Empty text encodes to empty, and null decodes to empty instead of throwing.
			Assert.That(myStr.EncodeBase64(""), Is.EqualTo(""));
			Assert.That(myStr.DecodeBase64(null), Is.EqualTo(""));
		}

		[Test]
		public void IsNumberOrDate_TrueOnlyForThatKind()
		{
			Assert.That(myStr.IsInt32("12"), Is.True);
			Assert.That(myStr.IsInt32("1.5"), Is.False);
			Assert.That(myStr.IsDouble("1.5"), Is.True);
			Assert.That(myStr.IsDecimal("x"), Is.False);
			Assert.That(myStr.IsDateTime("2005-05-20"), Is.True);
			// Null gives false from every check instead of throwing.
			Assert.That(myStr.IsInt32(null), Is.False);
			Assert.That(myStr.IsDouble(null), Is.False);
			Assert.That(myStr.IsDecimal(null), Is.False);
			Assert.That(myStr.IsDateTime(null), Is.False);
		}

		[Test]
		public void GetHashTableValueList_LeavesOutEmptyAndNullValues()
		{
			Hashtable ht = new Hashtable();
			ht["PopUser"] = "humandesk";
			ht["PopPwd"] = "";
			ht["PopEmail"] = null;

			// Empty and null values are left out, so a single pair remains and no ";" is written.
			Assert.That(myStr.GetHashTableValueList(ht, "=", ";"), Is.EqualTo("PopUser=humandesk"));
		}

		[Test]
		public void GetDiffDateTime_SecondsEitherWay()
		{
			// The result is in seconds and does not depend on order: one day, one hour, one minute
			// and five seconds is 90065.
			Assert.That(myStr.GetDiffDateTime("2005-05-20 10:00:00", "2005-05-21 11:01:05"), Is.EqualTo(86400 + 3600 + 65));
			Assert.That(myStr.GetDiffDateTime("2005-05-21 11:01:05", "2005-05-20 10:00:00"), Is.EqualTo(86400 + 3600 + 65));
		}
	}
}
