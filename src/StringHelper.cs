/*
 * String, number, date and random-text helpers used across the program. The Is... checks try a
 * culture-sensitive Parse and report whether it threw. Several formatters run such a check first
 * and return the input unchanged when it fails. The random generators share one static Random, and
 * the date formatters take a mode from 1 to 9 that picks a fixed pattern. Apart from that shared
 * generator, every method works only on its arguments.
 */
using System;
using System.Text;
using System.Collections;

namespace HumanDesk
{
	/// <summary>
	/// Operator of string object
	/// </summary>
	public class StringHelper
	{
		/// <summary>
		/// One generator for all the random calls, so calls close together do not repeat each other
		/// </summary>
		private static Random RandomObject=new Random();

		/// <summary>
		/// Determine the string whether a 32-bit signed integer
		/// </summary>
		/// <param name="strNumeric">Source string</param>
		/// <returns>Int32:True,NonInt32:False</returns>
		public bool IsInt32(string strNumeric) 
		{
			bool Result=false;
			try
			{
				// Parse uses the current culture and throws on null, empty or out-of-range text,
				// all of which come back as false. "2147483648" fails as too large, while " 12 "
				// passes because surrounding spaces are allowed.
				Int32.Parse(strNumeric);
				Result = true;
			}
			catch
			{
				Result = false;
			}
			return Result;
		}

		/// <summary>
		/// Determine the string whether a double-precision floating-point number
		/// </summary>
		/// <param name="strNumeric">Source string</param>
		/// <returns>Double:True,NonDouble:False</returns>
		public bool IsDouble(string strNumeric) 
		{
			bool Result=false;
			try
			{
				// Double.Parse accepts exponents and thousands separators in the current culture,
				// so "1e3" passes, and so does "1,000" where ',' groups thousands.
				Double.Parse(strNumeric);
				Result = true;
			}
			catch
			{
				Result = false;
			}
			return Result;
		}

		/// <summary>
		/// Determine the string whether a decimal floating-point number
		/// </summary>
		/// <param name="strNumeric">Source string</param>
		/// <returns>Decimal:True,NonDecimal:False</returns>
		public bool IsDecimal(string strNumeric) 
		{
			bool Result=false;
			try
			{
				// Decimal.Parse rejects exponents, so "1e3" is false here even though IsDouble
				// accepts it.
				Decimal.Parse(strNumeric);
				Result = true;
			}
			catch
			{
				Result = false;
			}
			return Result;
		}

		/// <summary>
		/// Determine the string whether a DateTime number
		/// </summary>
		/// <param name="strDatetime">Source string</param>
		/// <returns>DateTime:True,NonDateTime:False</returns>
		public bool IsDateTime(string strDatetime) 
		{
			bool Result=false;
			try
			{
				// Dates are parsed with the current culture's conventions, so the same text can
				// pass on one machine and fail on another.
				DateTime.Parse(strDatetime);
				Result = true;
			}
			catch
			{
				Result = false;
			}
			return Result;
		}

		/// <summary>
		/// Format DateTime Typs String
		/// </summary>
		/// <param name="strDate">Source date time of string format</param>
		/// <param name="mode">1: Long Date Time; 2: Short Date; 3: Time; 4: yyMMdd; 5: yyyyMMddHHmmss; 6: yyyy年MM月dd日 HH:mm:ss; 7: yyyy年MM月dd日; 8: yyyy年MM月</param>
		/// <returns>Formated date time string</returns>
		public string GetFormatDate(string strDate,int mode) 
		{
			string strResult=strDate;
			// Text that is not a date comes back unchanged, so callers cannot tell a failed parse
			// from a string already in the target form.
			if(IsDateTime(strResult))
			{
				DateTime dtmTemp=Convert.ToDateTime(strResult);
				// Modes outside 1 to 9 become 1, the full yyyy-MM-dd HH:mm:ss form, so the default
				// branch below is never reached.
				if(mode>9 || mode<1) mode=1;
				switch(mode)
				{
					case 1: strResult=dtmTemp.ToString("yyyy-MM-dd HH:mm:ss");
						break;
					case 2: strResult=dtmTemp.ToString("yyyy-MM-dd");
						break;
					case 3: strResult=dtmTemp.ToString("HH:mm:ss");
						break;
					case 4: strResult=dtmTemp.ToString("yyMMdd");
						break;
					case 5: strResult=dtmTemp.ToString("yyyyMMddHHmmss");
						break;
					case 6: strResult=dtmTemp.ToString("yyyy年MM月dd日 HH:mm:ss");
						break;
					case 7: strResult=dtmTemp.ToString("yyyy年MM月dd日");
						break;
					case 8: strResult=dtmTemp.ToString("yyyy年MM月");
						break;
					case 9: strResult=dtmTemp.ToString("yyyy-MM");
						break;
					default: strResult=dtmTemp.ToString("yyyy-MM-dd HH:mm:ss");
						break;
				}

			}
			return strResult;
		}

		/// <summary>
		/// Format Valid Date String as "2000-1-1 00:00:00"
		/// </summary>
		/// <param name="strDateBegin">Valid date begin(yyyy-MM-dd HH:mm:ss)</param>
		/// <returns>Valid date begin string</returns>
		public string GetValidDateBegin(string strDateBegin) 
		{
			string strResult=strDateBegin;
			if(IsDateTime(strResult))
			{
				DateTime dtmTemp=Convert.ToDateTime(strResult);
				// Year, month and day are kept as zero-padded text and the time is replaced with
				// 00:00:00; invalid input is returned as it came.
				strResult=dtmTemp.ToString("yyyy")+"-"+dtmTemp.ToString("MM")+"-"+dtmTemp.ToString("dd")+" 00:00:00";
			}
			return strResult;
		}

		/// <summary>
		/// Format Valid Date String as "2000-1-1 23:59:59"
		/// </summary>
		/// <param name="strDateEnd">Valid date end(yyyy-MM-dd HH:mm:ss)</param>
		/// <returns>Valid date end string</returns>
		public string GetValidDateEnd(string strDateEnd) 
		{
			string strResult=strDateEnd;
			if(IsDateTime(strResult))
			{
				DateTime dtmTemp=Convert.ToDateTime(strResult);
				// Combined with GetValidDateBegin, this bounds every whole second of the same day,
				// from 00:00:00 to 23:59:59.
				strResult=dtmTemp.ToString("yyyy")+"-"+dtmTemp.ToString("MM")+"-"+dtmTemp.ToString("dd")+" 23:59:59";
			}
			return strResult;
		}

		/// <summary>
		/// Format Numeric String With validNumber
		/// </summary>
		/// <param name="strNumeric">Source string</param>
		/// <param name="intValidNumber">decimal digits</param>
		/// <returns>Formated numeric string</returns>
		public string GetNumericFormat(string strNumeric,int intValidNumber)
		{
			double dblTemp=0;
			try
			{
				// Anything IsDouble rejects is formatted as zero, so "abc" with 2 decimals gives
				// 0.00.
				if(IsDouble(strNumeric))
					dblTemp=Convert.ToDouble(strNumeric);
			}
			catch{}

			// The F format rounds to intValidNumber decimals: "3.14159" with 2 gives 3.14, and
			// with 0 gives 3.
			return string.Format("{0:F"+intValidNumber.ToString()+"}",dblTemp);						
		}

		/// <summary>
		/// Get tag's Total count
		/// </summary>
		/// <param name="SourceString">Source string</param>
		/// <param name="MyTag">Designated Tag</param>
		/// <returns>Tag count</returns>
		public int GetTagNum(string SourceString,string MyTag)
		{
			int TagNum=0;
			int len=SourceString.Length;
			int taglen=MyTag.Length;
			string temp;
			int j=0;
			// j moves through every start position at which a whole tag still fits, and matches
			// may overlap, so "aaa" with tag "aa" counts 2. The comparison is ordinal and
			// case-sensitive.
			for(int i=0;i<len;i++)
			{
					if(len-j>=taglen)
					{
						temp=SourceString.Substring(j,taglen);
						if(temp==MyTag)
							TagNum=TagNum+1;
						j=j+1;
					}

			}
			return TagNum;
		}

		/// <summary>
		/// Get Inverted String
		/// </summary>
		/// <param name="SourceString">Source string</param>
		/// <returns>Inverted string</returns>
		public string GetInvString(string SourceString)
		{
			string invstr="";
			int len=SourceString.Length;
			string ch;
			int j=0;
			// Each character is placed in front of the result, so "abc" becomes "cba". The work is
			// done per UTF-16 char, so a surrogate pair comes out with its two halves swapped.
			for(int i=0;i<len;i++)
			{
					if(len-j>=1)
					{
						ch=SourceString.Substring(j,1);
						invstr=ch+invstr;
						j=j+1;
					}

			}
			return invstr;
		}

		/// <summary>
		/// Get HashTable Value List
		/// </summary>
		/// <param name="MyHashtable">Source HashTable object</param>
		/// <param name="KeyValueLinkSign">Designated Link Sign Of Key and Value in a String</param>
		/// <param name="RecordLinkSign">Designated Link Sign Of Different Record</param>
		/// <returns>Result String</returns>
		public string GetHashTableValueList(Hashtable MyHashtable,string KeyValueLinkSign,string RecordLinkSign)
		{
			string strResult="";
			string strTemp1="";
			// Entries with null or empty values are skipped. Each new pair goes in front of what
			// is built so far, so the output runs in reverse of enumeration order: a=1 then b=2,
			// with "=" and ";", give b=2;a=1.
			foreach(DictionaryEntry de in MyHashtable)
				if(de.Value!=null && de.Value.ToString()!="")
				{					
					strTemp1=de.Key.ToString()+KeyValueLinkSign+de.Value.ToString();
					if(strResult=="") 
						strResult=strTemp1;
					else
						strResult=strTemp1+RecordLinkSign+strResult;
				}
			return strResult;
		}

		/// <summary>
		/// Get random integer number between min and max value
		/// </summary>
		/// <param name="MinInt">Min Value</param>
		/// <param name="MaxInt">Max Value</param>
		public int GetRandomInt(int MinInt,int MaxInt)
		{
			int intRandomResult=1;
			// Next treats MaxInt as exclusive, so GetRandomInt(1,10) returns 1 to 9. Equal bounds
			// return MinInt, and MinInt greater than MaxInt throws.
			intRandomResult=RandomObject.Next(MinInt,MaxInt);
			return intRandomResult;
		}

		/// <summary>
		/// Produce RGB Color String(6 bits)
		/// </summary>
		/// <returns>RGB Color String</returns>
		public  string GetRandomColor() 
		{
			int Length=6;
			byte[] RandomArray = new byte[ Length ];

			int temp;
			for( int i = 0; i < Length ; i++ ){
				temp=0;		
				// Starting temp at 0 forces at least one draw. Next(0x30,0x7d) yields codes from
				// '0' to '|', and any code outside '0'-'9' and 'A'-'F' is drawn again, so each of
				// the six characters is an upper-case hex digit.
				while ( !((temp>=0x30 && temp<=0x039) || (temp>=0x41 && temp<=0x46))) 
					temp=RandomObject.Next(0x30,0x7d);
				RandomArray[ i ] = (byte)temp;
			}

			return new String( System.Text.Encoding.ASCII.GetChars( RandomArray ) );
		}

		/// <summary>
		/// Produce random string(english character & numerical value)
		/// </summary>
		/// <param name="Length">String length</param>
		/// <returns>random string</returns>
		public  string GetRandomString(int Length) 
		{
			byte[] RandomArray = new byte[ Length ];
			int temp;
			for( int i = 0; i < Length ; i++ ){
				temp=0;		
				// The same redraw loop, keeping ASCII digits, 'A'-'Z' and 'a'-'z'. A Length of 0
				// gives an empty string, and a negative Length throws when the array is created.
				while ( !((temp>=0x30 && temp<=0x39) || (temp>=0x41 && temp<=0x5a) || (temp>=0x61 && temp<=0x7a))) 
					temp=RandomObject.Next(0x30,0x7d);
				RandomArray[ i ] = (byte)temp;
			}
			return new String( System.Text.Encoding.ASCII.GetChars( RandomArray ) );
		}

		/// <summary>
		/// Produce random string(numerical value)
		/// </summary>
		/// <param name="Length">String length</param>
		/// <returns>random string</returns>
		public  string GetRandomNumericString(int Length) 
		{
			byte[] RandomArray = new byte[ Length ];

			int temp;
			for( int i = 0; i < Length ; i++ ){
				temp=0;		
				// Only '0' to '9' are kept, so most draws are repeated. Leading zeros can appear,
				// so the result is text rather than a number.
				while ( !(temp>=0x30 && temp<=0x39)) 
					temp=RandomObject.Next(0x30,0x7d);
				RandomArray[ i ] = (byte)temp;
			}
			return new String( System.Text.Encoding.ASCII.GetChars( RandomArray ) );
		}

		/// <summary>
		/// Get the position of tag by order
		/// </summary>
		/// <param name="strAllString">Designated string</param>
		/// <param name="strSign">Tag string</param>
		/// <returns>The position of tag by order(zero system)</returns>
		public  int GetTagPosition(string strAllString,string strSign) 
		{
			int intResult=0;
			// Each single character is compared to strSign, so a multi-character sign never
			// matches. Not found and found at index 0 both return 0: "a,b" with "," gives 1, while
			// ",a" and "ab" both give 0.
			for(int i=0;i<=strAllString.Length-1;i++)
				if(strAllString.Substring(i,1)==strSign)
				{
					intResult=i;
					break;
				}
			return intResult;
		}

		/// <summary>
		/// Get the position of tag by order
		/// </summary>
		/// <param name="strAllString">Designated string</param>
		/// <param name="strSign">Tag string</param>
		/// <param name="intPosition">Tag Position</param>
		/// <returns>The position of tag by order(zero system)</returns>
		public  int GetTagPosition(string strAllString,string strSign,int intPosition) 
		{
			int intResult=0;
			int intTemp=0;
			// intPosition counts occurrences from 1, so "a,b,c" with "," and 2 gives 3. Fewer
			// occurrences than intPosition, or an intPosition of 0 or below, return 0.
			for(int i=0;i<=strAllString.Length-1;i++)
				if(strAllString.Substring(i,1)==strSign)
				{
					intTemp++;
					if(intTemp==intPosition)
					{
						intResult=i;
						break;
					}
				}
			return intResult;
		}

		/// <summary>
		/// Determine the Tag whether in the TagString
		/// Good for sign,number val,single char,separator und so weiter.
		/// </summary>
		/// <param name="Tag">Tag string</param>
		/// <param name="AllTagString">Source string</param>
		/// <returns>Tag in the TagString(True),Tag NonIn the TagString(False)</returns>
		public bool IsTagInTagString(string Tag,string AllTagString) 
		{
			bool Result=false;
			string strTemp="";
			// Tag is compared against each single character, so a Tag longer than one character
			// always gives false.
			for(int i=0;i<=AllTagString.Length-1;i++)
			{
				strTemp=AllTagString.Substring(i,1);
				if(Tag==strTemp)
				{
					Result= true;
					break;
				}
			}
			return Result;
		}

		/// <summary>
		/// Determine the Tag Char String whether in the Tag Char String
		///Good for key words,abreviation,unit,abbreviative und so weiter.
		/// </summary>
		/// <param name="TagString">Tag Char String</param>
		/// <param name="AllTagString">Source Char String</param>
		/// <returns>Tag String in the Tag String(True), Tag String NonIn the Tag String(False)</returns>
		public bool IsTagStringInTagString(string TagString,string AllTagString) 
		{
			bool Result=false;
			string strTemp="";
			// A window the length of TagString slides over the source one position at a time. If
			// TagString is longer than the source, the loop never runs and the result is false; an
			// empty TagString matches at once.
			for(int i=0;i<=AllTagString.Length-TagString.Length;i++)
			{
				strTemp=AllTagString.Substring(i,TagString.Length);
				if(TagString==strTemp)
				{
					Result=true;
					break;
				}
			}
			return Result;
		}

		/// <summary>
		/// Get HexNumber String's Decimal number
		/// </summary>
		/// <param name="HexNumberString">Hex Number String</param>
		/// <returns>Decimal Number</returns>
		public int GetHexToDec(string HexNumberString)
		{
			// AllowHexSpecifier takes bare hex digits with no 0x prefix or sign. "FF" gives 255,
			// and "FFFFFFFF" gives -1 because its bits fill a signed int. Invalid text throws.
			return int.Parse(HexNumberString,System.Globalization.NumberStyles.AllowHexSpecifier);
		}


		/// <summary>
		/// Mimi word for VB : Chr
		/// </summary>
		public string Chr(int N)
		{
			// Convert.ToChar accepts 0 to 65535; any other value throws OverflowException.
			return Convert.ToChar(N).ToString();		
		}

		/// <summary>
		/// Mimi word for VB : Asc
		/// </summary>
		public string Asc(string a)
		{
			// Each byte's decimal value is appended with no separator, so "AB" gives "6566" and
			// the result cannot be split back apart. ASCIIEncoding writes characters above 127 as
			// '?', code 63.
			string tempstr="";	
			System.Text.ASCIIEncoding asciiEncoding=new System.Text.ASCIIEncoding();
			byte[] byteArray=asciiEncoding.GetBytes(a);
			for (int i=0;i<=a.Length-1;i++)
				tempstr=tempstr+byteArray[i];
			return tempstr;
		}

		/// <summary>
		/// Mimi word for VB : Asc(string) to Hex
		/// </summary>
		public string AscTo16(string a)
		{
			string tempstr="";	
			System.Text.ASCIIEncoding asciiEncoding=new System.Text.ASCIIEncoding();
			byte[] byteArray=asciiEncoding.GetBytes(a);
			// Bytes are written as lower-case hex without zero padding. "A" gives "41" but a
			// newline gives "a", so short codes shift the digits that follow them.
			for (int i=0;i<=a.Length-1;i++)
				tempstr=tempstr+byteArray[i].ToString("x");
			return tempstr;
		}

		/// <summary>
		/// Get System Date Time
		/// </summary>
		/// <param name="mode">1: Long Date Time; 2: Short Date; 3: Time; 4: yyMMdd; 5: yyyyMMddHHmmss; 6: yyyy年MM月dd日 HH:mm:ss; 7: yyyy年MM月dd日; 8: yyyy年MM月</param>
		/// <returns>Data Time</returns>
		public string GetDateTime(int mode) 
		{
			string strResult=System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			// The current time is read once into dtmTemp, so every pattern uses the same instant.
			// As in GetFormatDate, modes outside 1 to 9 become 1.
			DateTime dtmTemp=System.DateTime.Now;
			if(mode>9 || mode<1) mode=1;
			switch(mode)
			{
				case 1:	strResult=dtmTemp.ToString("yyyy-MM-dd HH:mm:ss");
						break;
				case 2:	strResult=dtmTemp.ToString("yyyy-MM-dd");
						break;
				case 3:	strResult=dtmTemp.ToString("HH:mm:ss");
						break;
				case 4:	strResult=dtmTemp.ToString("yyMMdd");
						break;
				case 5:	strResult=dtmTemp.ToString("yyyyMMddHHmmss");
						break;
				case 6:	strResult=dtmTemp.ToString("yyyy年MM月dd日 HH:mm:ss");
						break;
				case 7:	strResult=dtmTemp.ToString("yyyy年MM月dd日");
						break;
				case 8:	strResult=dtmTemp.ToString("yyyy年MM月");
						break;
				case 9:	strResult=dtmTemp.ToString("yyyy-MM");
						break;
				default:strResult=dtmTemp.ToString("yyyy-MM-dd HH:mm:ss");
						break;
			}
			return strResult;
		}

		/// <summary>
		/// Format Date Time Type String
		/// </summary>
		/// <param name="strDate">Source date time</param>
		/// <returns>Format string(yyyy-MM-dd)</returns>
		public string GetFormatDateTime(string strDate) 
		{
			string strResult=strDate;
			if(IsDateTime(strDate))
				strResult=Convert.ToDateTime(strDate).ToString("yyyy-MM-dd");
			return strResult;
		}

		/// <summary>
		/// Get the diff time from the oldtime to the newtime
		/// </summary>
		/// <param name="OldDatatime">The old time</param>
		/// <param name="NewDateTime">The new time</param>
		/// <returns>The diff(Second)</returns>
		public int GetDiffDateTime(string OldDatatime,string NewDateTime) 
		{
			DateTime d1 = Convert.ToDateTime(OldDatatime);
			DateTime d2 = Convert.ToDateTime(NewDateTime);
			// Both times become TimeSpans from their tick counts, and Duration drops the sign, so
			// argument order does not matter. Milliseconds are ignored: 09:58:30 and 10:00:00 give
			// 90. Text that does not parse throws.
			TimeSpan ts1=new TimeSpan(d2.Ticks);
			TimeSpan ts2=new TimeSpan(d1.Ticks);
			TimeSpan ts3=ts1.Subtract(ts2).Duration();
			int intResult=ts3.Days*86400+ts3.Hours*3600+ts3.Minutes*60+ts3.Seconds;
			return intResult;
		}

		/// <summary>
		/// Repeat a string designated times.
		/// </summary>
		/// <param name="strString">Designated string</param>
		/// <param name="intLength">Repeat times</param>
		/// <returns>The repeated string</returns>
		public string GetNumberString(string strString,int intLength) 
		{
			string resultstring="";
			// A count of zero or less returns an empty string.
			for (int i=1;i<=intLength;i++)
				resultstring=resultstring+strString;
			return resultstring;		
		}

		/// <summary>
		/// TagString in arrayString("," as link sign)
		/// </summary>
		/// <param name="strTagString">Tag string</param>
		/// <param name="strArrayString">Like As "a,b,c,d"</param>
		/// <returns>TagString In arrayString(True),TagString NonIn arrayString(False)</returns>
		public bool IsInArrayString(string strTagString,string strArrayString) 
		{
			bool blnResult=false;
			// A whole-string match is checked first, then each comma-separated item. Items are not
			// trimmed, so "b" is found in "a,b" but not in "a, b".
			if(strTagString==strArrayString) 
				blnResult=true;
			else
			{
				foreach(string Item in strArrayString.Split(','))
					if(Item==strTagString) 
						blnResult=true;
			}
			return blnResult;
		}

		/// <summary>
		/// Encode a string with Base64 algorithm
		/// </summary>
		/// <param name="s">Source string</param>
		/// <returns>The Result string after encode</returns>
		public string EncodeBase64(string s)
		{
			string sResult="";
			// Encoding.Default is the system's ANSI code page, so text encoded here decodes
			// correctly only where DecodeBase64 runs with the same code page. Null or empty input
			// gives an empty string.
			if(s!=null && s!="")
				sResult=Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(s));
			return sResult;
		}

		/// <summary>
		/// Decode a string with Base64 algorithm
		/// </summary>
		/// <param name="s">Source string</param>
		/// <returns>The Result string after decode</returns>
		public string DecodeBase64(string s)
		{
			string sResult="";
			// Input that is not valid Base64 makes FromBase64String throw FormatException.
			if(s!=null && s!="")
				sResult=System.Text.Encoding.Default.GetString(Convert.FromBase64String(s));
			return sResult;

		}
	
		/// <summary>
		/// 获取strUrl文件名
		/// </summary>
		/// <param name="strUrl">带格式的文件名称</param>
		/// <returns>文件名称</returns>
		public string GetFileName(string strUrl) 
		{
		
			string strResult=strUrl;
			int intStart=0;
			int intEnd=strResult.Length-1;
			// Forward slashes become backslashes, so one separator search covers both paths and
			// URLs.
			strResult=strResult.Replace("/","\\");
			int i;
			// The start is set just after the last backslash seen before the first '?', so
			// separators inside the query string are ignored.
			for(i=0;i<=strResult.Length-1 && strResult.Substring(i,1)!="?";i++)
				if (strResult.Substring(i,1)=="\\")
					intStart=i+1;
			// This loop runs to the end, leaving intEnd just before the last '?'. With no '?',
			// intEnd stays at the last character.
			for(i=0;i<=strResult.Length-1;i++)
				if (strResult.Substring(i,1)=="?")
					intEnd=i-1;

			string strPicture=strUrl;
			// For "a/b/pic.jpg?x=1", intStart is 4 and intEnd is 10, giving "pic.jpg". When the
			// start is not before the end, the original strUrl is returned with its slashes
			// untouched.
			if(intStart<intEnd && intStart>=0 && intEnd<=strResult.Length-1)
				strPicture=strResult.Substring(intStart,intEnd-intStart+1);

			return strPicture;
		}
	}
}
