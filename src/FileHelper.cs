/*
 * Thin wrappers over System.IO that turn file operations into true/false results or single lines
 * of text. Each method opens and closes what it needs within the call, so no handles are kept
 * between calls. config reads its settings through ReadFileLine, choosing lines by zero-based
 * index.
 */
using System.IO; 

namespace HumanDesk
{
	/// <summary>
	/// File operation class
	/// </summary>
	public class FileHelper
	{
	
		/// <summary>
		/// Write a line of text into target file, if the SaveFileName does
		/// not exist, will create automatically.
		/// </summary>
		/// <param name="SaveFileName">Target file name(with fully path)</param>
		/// <param name="WriteText">Write line text</param>
		/// <returns>Success(True), Failure(False)</returns>
		public bool WriteFileLine(string SaveFileName,string WriteText)
		{
			bool Result = false;
	        
			// FileMode.Append creates the file when it is missing and writes at its end. The
			// stream and writer are built outside the try, so an invalid path or a locked file
			// throws instead of returning false.
			FileStream fs =new FileStream(SaveFileName,FileMode.Append,FileAccess.Write);
			StreamWriter sw=new StreamWriter(fs);

			try
			{   
				sw.WriteLine(WriteText);
				Result = true;
			}
			catch
			{
				Result = false;
			}

			// Flush and Close run after the try, whichever way WriteLine went, so the handle is
			// released in both outcomes.
			sw.Flush(); 
			sw.Close(); 
			fs.Close();

			return Result;
		}

		/// <summary>
		/// Read designated line text from file
		/// </summary>
		/// <param name="strFileName">Target file name(with fully path)</param>
		/// <param name="intLine">Want get lin number(Line number start from 0)</param>
		/// <returns>The designated line text</returns>
		public string ReadFileLine(string strFileName,int intLine)
		{
			string Result="";
			
			// FileShare.ReadWrite lets the file be read while another stream holds it open for
			// writing. A missing file throws here rather than returning empty text.
			FileStream fs=new FileStream(strFileName,FileMode.Open,FileAccess.Read,FileShare.ReadWrite);   
			StreamReader sr=new StreamReader(fs);   

			// intLine is zero-based: the loop discards intLine lines and the next ReadLine returns
			// the wanted one, so intLine 3 returns the fourth line. Past the end of the file,
			// ReadLine yields null, and that is what the caller receives.
			for(int i=0;i<=intLine-1;i++)
				Result=sr.ReadLine();
			Result=sr.ReadLine();
		
			sr.Close();   
			fs.Close();

			return Result;
		}
	
		/// <summary>
		/// Check the file whether existed.
		/// </summary>
		/// <param name="TargetFileName">Want check file name(with fully path)</param>
		/// <returns>Existent(True), NonExistent(False)</returns>
		public bool FileExist(string TargetFileName)
		{
			return File.Exists(TargetFileName);	
		}

		/// <summary>
		/// Delete the designated file.
		/// </summary>
		/// <param name="TargetFileName">Target file name(with fully path)</param>
		/// <returns>Success(True), Failure(False)</returns>
		public bool DeleteFile(string TargetFileName)
		{
			bool Result = false;

			// A missing file returns false without attempting the delete.
			if (File.Exists(TargetFileName)) 
			{
				try
				{
					File.Delete(TargetFileName); 
					Result = true;
				}
				catch
				{
					Result = false;
				}
			}
			
			return Result;
		}

		/// <summary>
		/// Copy designated file
		/// </summary>
		/// <param name="SourceFileName">Source file name(with fully path)</param>
		/// <param name="TargetFileName">Target file name(with fully path)</param>
		/// <param name="IsOverWrite">0 or False, will not overwtire original file even it is existed; 
		/// 1 or True, will overwrite original file when it is existed</param>
		/// <returns>Success(True), Failure(False)</returns>
		public bool CopyFile(string SourceFileName,string TargetFileName,bool IsOverWrite)
		{
			bool Result = false;

			if(File.Exists(SourceFileName))
			{
				try
				{
					// IsOverWrite is passed straight through, so with false an existing target
					// makes File.Copy throw and the method returns false.
					File.Copy(SourceFileName,TargetFileName,IsOverWrite); 
					Result = true;
				}
				catch
				{
					Result = false;
				}
			}
			
			return Result;
		}

		/// <summary>
		/// Move Designated File
		/// </summary>
		/// <param name="SourceFileName">Source file name(with fully path)</param>
		/// <param name="TargetFileName">Target file name(with fully path)</param>
		/// <returns>Success(True), Failure(False)</returns>
		public bool MoveFile(string SourceFileName,string TargetFileName)
		{
			bool Result = false;

			// File.Move throws when the target already exists, and that case also returns false.
			if(File.Exists(SourceFileName))
			{
				try
				{
					File.Move(SourceFileName,TargetFileName); 
					Result = true;
				}
				catch
				{
					Result = false;
				}
			}
	    
			return Result;
		}
	}
}
