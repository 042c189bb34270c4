/*
 * Tests FileHelper's line-based reading and writing and its copy, move and delete calls against
 * real files. SetUp makes a new randomly named folder under the temp directory for every test, and
 * TearDown deletes it with everything in it, so no test sees another's files. The tests show that
 * WriteFileLine appends a line, that ReadFileLine counts lines from zero, and that each file
 * operation returns false instead of throwing when it cannot act.
 */
using System.IO;
using NUnit.Framework;

namespace HumanDesk.Tests
{
	public class FileHelperTests
	{
		private FileHelper myFile = new FileHelper();
		private string strFolder;

		[SetUp]
		public void MakeFolder()
		{
			strFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(strFolder);
		}

		[TearDown]
		public void RemoveFolder()
		{
			Directory.Delete(strFolder, true);
		}

		[Test]
		public void WriteFileLine_AppendsAndReadFileLineReadsLineN()
		{
			string strFile = Path.Combine(strFolder, "a.ini");
			Assert.That(myFile.WriteFileLine(strFile, "[first]"), Is.True);
			Assert.That(myFile.WriteFileLine(strFile, "second=2"), Is.True);

			Assert.That(myFile.ReadFileLine(strFile, 0), Is.EqualTo("[first]"));
			Assert.That(myFile.ReadFileLine(strFile, 1), Is.EqualTo("second=2"));
			// Asking for a line past the last one yields null, not an empty string.
			Assert.That(myFile.ReadFileLine(strFile, 2), Is.Null);
		}

		[Test]
		public void CopyMoveDelete_FalseWhenSourceMissing()
		{
			string strMissing = Path.Combine(strFolder, "missing.txt");
			string strTarget = Path.Combine(strFolder, "target.txt");

			Assert.That(myFile.CopyFile(strMissing, strTarget, true), Is.False);
			Assert.That(myFile.MoveFile(strMissing, strTarget), Is.False);
			Assert.That(myFile.DeleteFile(strMissing), Is.False);
			// None of the failed calls may leave a target file behind.
			Assert.That(myFile.FileExist(strTarget), Is.False);
		}

		[Test]
		public void CopyMoveDelete_ActOnExistingFile()
		{
			string strSource = Path.Combine(strFolder, "source.txt");
			string strCopy = Path.Combine(strFolder, "copy.txt");
			string strMoved = Path.Combine(strFolder, "moved.txt");
			myFile.WriteFileLine(strSource, "x");

			Assert.That(myFile.CopyFile(strSource, strCopy, false), Is.True);
			// With overwrite false, copying onto the copy that now exists returns false.
			Assert.That(myFile.CopyFile(strSource, strCopy, false), Is.False);
			Assert.That(myFile.MoveFile(strCopy, strMoved), Is.True);
			Assert.That(myFile.FileExist(strCopy), Is.False);
			Assert.That(myFile.DeleteFile(strMoved), Is.True);
			Assert.That(myFile.FileExist(strMoved), Is.False);
		}
	}
}
