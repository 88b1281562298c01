/*
 * Static helpers for a text-checking add-in. They build and open web links with a version query,
 * resolve user and application folders, and copy files. They load, clean and save word lists as
 * plain or SEEncrypt-processed text. They trim, split and scan words, sentences and punctuation.
 * They also place and DPI-scale WinForms dialogs. A typical list goes through LoadFile or
 * ReadEncryptedFile (which splits text with ReadTextIntoList), is cleaned by TrimFileToChar and
 * DeDupStringList, and is saved with WriteFile or WriteEncryptedFile. Every field is a constant,
 * so the methods share no mutable state, but many text helpers share the CharIsWordBreak character
 * set.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace SmartEdit
{
	/// <summary>
	/// Global methods and constants. Much of this code is probably redundant since it was 
	/// assembled over many years.
	/// </summary>
	public static class GLS
	{
		/// <summary>
		/// Office colors are the skins that DevExpress offers which mirror the Office colors. 
		/// Keep the names of these constants in sync with the values in DevExpress UserLookAndFeel.Default.SetSkinStyle(t)
		/// </summary>
		public const string SKIN_2007_BLUE = "Office 2007 Blue";
		public const string SKIN_2007_BLACK = "Office 2007 Black";
		public const string SKIN_2007_SILVER = "Office 2007 Silver";
		public const string SKIN_2010_BLUE = "Office 2010 Blue";
		public const string SKIN_2010_BLACK = "Office 2010 Black";
		public const string SKIN_2010_SILVER = "Office 2010 Silver";
		public const string SKIN_2013 = "Office 2013";
		public const string SKIN_2013_BLUE = "Office 2013 Blue";
		public const string SKIN_2013_SILVER = "Office 2013 Silver";

		/// <summary>
		/// Text files with the core SmartEdit data
		/// </summary>
		public const string AdverbsFile = "adverbs.sefl";
		public const string ClichesFile = "cliches.sefl";
		public const string TagsFile = "dialogtags.sefl";
		public const string IgnoredNames = "ignorenames.sefl";
		public const string ProfanityFile = "prof.sefl";
		public const string ForeignWordsFile = "foreign.sefl";
		public const string MisspellingsFile = "misspellings.sefl";
		public const string RedundanciesFile = "red.sefl";

		/// <summary>
		/// Text user files with the core SmartEdit data
		/// </summary>
		public const string IgPhrasesFile = "ignoredphrases.txt";
		public const string IgWordsFile = "ignoredwords.txt";
		public const string IgAdverbsFile = "ignoredadverbs.txt";
		public const string IgMisusedWordsFile = "ignoredmisusedwords.txt";
		public const string IgClichesFile = "ignoredcliches.txt";
		public const string IgRedundanciesFile = "ignoredredundancies.txt";
		public const string IgProperNounsFile = "ignoredpropernouns.txt";
		public const string IgAcronymsFile = "ignoredacronyms.txt";
		public const string IgProfanityFile = "ignoredprofanity.txt";
		public const string IgForeignWordsFile = "ignoredforeignwords.txt";
		public const string IgTagsFile = "ignoreddialogtags.txt";
		public const string IgSentenceStartersFile = "ignoredsentencestarters.txt";
		public const string MonitoredWordsFile = "monitoredwords.txt";

		/// <summary>
		/// Other files
		/// </summary>
		public const string SettingsFile = "settings.dat";
		public const string TrialStartDate = "sefx1.setr";
		public const string LicenseFile = "lcf.selc";

		/// <summary>
		/// URLs
		/// </summary>
		public const string HelpURL = "http://www.editor-product.example/smartedit-for-word-help.html";
        public const string HomeURL = "http://www.editor-product.example/";
        public const string BuyURL = "http://www.editor-product.example/buy.html";
        public const string VideoURL = "http://www.editor-product.example/video-tutorials.html";
        public const string ContactURL = "http://www.editor-product.example/contact.html";
        public const string ReviewsURL = "http://www.editor-product.example/smartedit-reviews.html";
        public const string BWURL = "http://www.software-house.example";

        /// <summary>
        /// Trial Days;
        /// </summary>
        public const int TrialDays = 10;

		public const string LinkColor = "#4F75AE";
		public const string DisabledLinkColor = "#BCE5F3";
		public const string NoLinkColor = "#201F35";

		public const double VersionNumber = 5.201;
		public const int MajorVersion = 5;
		public const int VersionUpgradeTo = 5;

		// these are the values that correspond to the add-in keys for the extension
		public const string ExtensionKey1 = "EXTENSION_KEY_1_PLACEHOLDER";
		public const string ExtensionKey2 = "EXTENSION_KEY_2_PLACEHOLDER";
		public const string Copyright = "2016";

		/// <summary>
		/// The query string always starts with "?v=", so sURL must not already carry a query. For
		/// example, nDays 3 gives "...?v=&lt;VersionNumber&gt;&amp;dr=3&amp;pdt=addinc", while any
		/// negative nDays leaves out the dr pair. Process.Start hands the finished link to the
		/// shell.
		/// </summary>
		public static void OpenURL(string sURL, long nDays)
		{
			sURL += string.Format("?v={0}", VersionNumber);
			if (nDays >= 0)
			{
				sURL += string.Format("&dr={0}", nDays);
			}
			sURL += "&pdt=addinc";
			System.Diagnostics.Process.Start(sURL);
		}

		/// <summary>
		/// MY_DOCS comes back without a trailing backslash, while the other three results end in
		/// one, so callers appending a file name must allow for both forms. The final else handles
		/// every value not tested above, not only APP_DATA.
		/// </summary>
		public static string GetOsFolder(OS_FOLDERS folderType)
		{
			string sDir;
			if (folderType == OS_FOLDERS.MY_DOCS)
			{
				sDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			}
			else if (folderType == OS_FOLDERS.MY_DOCS_SE)
			{
				sDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SmartEdit\\";
			}
			else if (folderType == OS_FOLDERS.HIDDEN_FOLDER)
			{
				sDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Evdenia\\";
			}
			else
			{
				// OS_FOLDERS.APP_DATA
				sDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SmartEdit for Word\\";
			}
			return sDir;
		}

		public static string GetExeFolder()
		{
			return (AppDomain.CurrentDomain.BaseDirectory);
		}

		/// <summary>
		/// A missing source returns true without copying anything. Otherwise success means the
		/// destination exists after the copy, and any exception from File.Copy returns false. With
		/// bOverWrite false, an existing destination makes File.Copy throw, so the result is false.
		/// </summary>
		public static bool CopyFile(string sFrom, string sTo, bool bOverWrite = true)
		{
			bool bRetVal = true;

			if (File.Exists(sFrom))
			{
				try
				{
					if (bOverWrite)
					{
						File.Copy(sFrom, sTo, bOverWrite);
					}
					else
					{
						File.Copy(sFrom, sTo);
					}

					bRetVal = File.Exists(sTo);
				}
				catch
				{
					bRetVal = false;
				}
			}

			return bRetVal;
		}

		/// <summary>
		/// Copies only the files at the top level of sFrom; subfolders are not visited. A missing
		/// source folder returns false, unlike CopyFile.
		/// </summary>
		public static bool CopyFolderContents(string sFrom, string sTo, bool bOverWrite = true)
		{
			bool bRetVal = true;

			if (Directory.Exists(sFrom))
			{
				string[] files = Directory.GetFiles(sFrom);
				foreach (string fileName in files)
				{
					string sFileName = Path.GetFileName(fileName);
					string sDestPath = Path.Combine(sTo, sFileName);
					try
					{
						// When not overwriting, existing destination files are skipped quietly. A
						// failure on one file sets the result to false but the loop still copies
						// the rest.
						if (bOverWrite || !File.Exists(sDestPath))
						{
							File.Copy(fileName, sDestPath, bOverWrite);
						}
					}
					catch
					{
						bRetVal = false;
					}
				}
			}
			else
			{
				bRetVal = false;
			}

			return bRetVal;
		}

		// converts date 2015 06 05 to 20150605
		public static Int64 GetCurrentDateAsInt()
		{
			DateTime date = DateTime.Now;
			// Month and day are padded to two digits, so numeric order matches date order; for
			// example, 5 June 2015 gives 20150605, which is less than 20151012. The value comes
			// from local time.
			string tempStr = string.Format("{0}{1}{2}", date.Year, date.Month.ToString("00"), date.Day.ToString("00"));

			Int64 value = Int64.Parse(tempStr);
			return value;
		}

		public static void CopyLists(List<string> listFrom, List<string> listTo)
		{
			// The target is cleared before copying, so passing the same list as both arguments
			// leaves it empty.
			listTo.Clear();
			listTo.AddRange(listFrom);
		}

		public static void LoadFile(List<string> list, string sFile)
		{
			// Clearing first means a missing file leaves the list empty rather than keeping its
			// old entries.
			list.Clear();
			if (File.Exists(sFile))
			{
				// Encoding.Default is the system's default code page, the same encoding WriteFile
				// uses, so a list read here and written back keeps its characters.
				using (StreamReader sr = new StreamReader(sFile, Encoding.Default))
				{
					while (sr.Peek() >= 0)
					{
						string line = sr.ReadLine();
						list.Add(line);
					}
				}
			}
		}

		public static FILE_TYPE GetFileType(string sFile)
		{
			FILE_TYPE type = FILE_TYPE.FILE_OTHER;

			// ToLower makes the match case-insensitive, so ".DOCX" counts as FILE_DOCX. A name
			// without an extension yields "" and falls through to FILE_OTHER.
			string sExt = Path.GetExtension(sFile).ToLower();
			if (sExt == ".rtf")
			{
				type = FILE_TYPE.FILE_RTF;
			}
			else if (sExt == ".txt")
			{
				type = FILE_TYPE.FILE_TEXT;
			}
			else if (sExt == ".docx")
			{
				type = FILE_TYPE.FILE_DOCX;
			}
			else if (sExt == ".doc")
			{
				type = FILE_TYPE.FILE_DOC;
			}
			else if (sExt == ".odt")
			{
				type = FILE_TYPE.FILE_ODT;
			}
			return type;
		}

		public static string GetStringlistAsString(List<string> list, string sDelim)
		{
			string sRetVal = "";

			// Every item, including the last, is followed by the delimiter; for example, ["a","b"]
			// with "\r" gives "a\rb\r". An empty list gives "".
			for (int i = 0; i < list.Count; i++)
			{
				sRetVal += list[i] + sDelim;
			}

			return sRetVal;
		}

		public static void WriteFile(List<string> list, string sFile)
		{
			// The file is always overwritten (append is false). Each entry ends with a newline,
			// including the last.
			using (StreamWriter file = new StreamWriter(sFile, false, Encoding.Default))
			{
				foreach (string line in list)
				{
					file.WriteLine(line);
				}
			}
		}

		public static void CreateFileWithContents(string sFileName, string sContents)
		{
			string sDirName = Path.GetDirectoryName(sFileName);
			// A bare file name has an empty directory part, which Directory.Exists rejects, so
			// nothing is written unless sFileName includes an existing folder.
			if (Directory.Exists(sDirName))
			{
				StreamWriter file = new StreamWriter(sFileName, false, Encoding.Default);
				file.WriteLine(sContents);
				file.Close();
			}
		}

		//----------------------------------------------------------------------------------------
		//
		// TrimFileToChar
		//
		// if the file contains entries that pipe or tab seperated, this method strips off all
		// tabbed or piped text leaving only the first text in a line
		//
		//----------------------------------------------------------------------------------------
		public static void TrimFileToChar(string sFile, string sDelim, bool bMakeLowerCase)
		{
			if (File.Exists(sFile))
			{
				var list = new List<string>();
				LoadFile(list, sFile);
				// Walking backwards lets RemoveAt drop blank lines without shifting entries that
				// are still to be visited.
				for (int i = list.Count - 1; i > -1; i--)
				{

					string sLine = list[i];

					if (bMakeLowerCase)
					{
						sLine = sLine.ToLower();
					}

					// The blank test runs before the delimiter cut, so a line that starts with the
					// delimiter is kept as an empty entry.
					if (sLine.Trim().Length == 0)
					{
						list.RemoveAt(i);
						continue;
					}

					if (sDelim.Length > 0)
					{
						// Only the text before the first delimiter is kept; for example,
						// "cliche|suggestion" with "|" becomes "cliche". An empty sDelim leaves
						// lines uncut.
						Int32 pos = sLine.IndexOf(sDelim);
						if (pos != -1)
						{
							sLine = sLine.Substring(0, pos);
						}
					}

					list[i] = sLine;
				}
				// DeDupStringList sorts the list, so the file is rewritten in sorted order as well
				// as without duplicates.
				DeDupStringList(list);
				WriteFile(list, sFile);
			}
		}

		/// <summary>
		/// Colon, semicolon and em dash count as sentence ends here, alongside period, question
		/// mark and exclamation mark.
		/// </summary>
		public static bool IsSentenceEnd(char ch)
		{
			if (
				 ch == '.'
				 || ch == ':'
				 || ch == ';'
				 || ch == '?'
				 || ch == '—'
				 || ch == '!')
				return true;

			return false;
		}

		/// <summary>
		/// Only straight and curly double quotes count; single quotes and apostrophes do not.
		/// </summary>
		public static bool IsQuoteChar(char ch)
		{
			if (ch == '"'
				 || ch == '“'
				 || ch == '”')
				return true;

			return false;
		}

		public static bool IsSpace(char ch)
		{
			// Counts the space and the control characters 9 to 13. The non-breaking space (160) is
			// not whitespace here, although CharIsWordBreak treats it as a break.
			if (ch == ' '
			 || ch == 9	// '\t'
			 || ch == 10  // '\n'
			 || ch == 11  // '\v'
			 || ch == 12  // '\f'
			 || ch == 13  // '\r'
			 || ch == '\n')
				return true;
			return false;
		}

		//-----------------------------------------------------------
		//
		// CharIsWordBreak
		//
		// Checks if a character is a specific word break character
		//
		public static bool CharIsWordBreak(char ch)
		{
			// TrimPunctuation, GetFirstWords and CompleteWord all depend on this set. Apostrophes
			// and hyphens are not breaks, so "don't" and "well-known" stay single words, while the
			// em dash (8212), non-breaking space (160) and NUL are breaks.
			if (ch == '"'
				 || ch == '“'
				 || ch == '”'
				 || ch == ' '
				 || ch == (char)160
				 || ch == (char)8212
				 || ch == '\\'
				 || ch == '/'
				 || ch == ','
				 || ch == '.'
				 || ch == '?'
				 || ch == '!'
				 || ch == '@'
				 || ch == ';'
				 || ch == ':'
				 || ch == '#'
				 || ch == '('
				 || ch == ')'
				 || ch == '\t'
				 || ch == '\r'
				 || ch == 11     // '\v'
				 || ch == 12     // '\f'
				 || ch == '\n'
				 || ch == 0)
				return true;

			return false;
		}

		public static bool IsSpecialChar(char ch)
		{
			// These are the three code points that TrimFormatChars strips from both ends of a
			// line.
			if (ch == 61623
				 || ch == 183
				 || ch == 8226
				 )
				return true;

			return false;
		}

		public static bool ContainsQuote(string s)
		{
			// Only apostrophe forms are checked here: the straight ' and the curly ’.
			if (s.Contains('’') || s.Contains('\''))
				return true;

			return false;
		}

		/// <summary>
		/// Toggles apostrophe style. If any curly ’ is present, all of them become straight and any
		/// existing straight ones stay; otherwise every straight ' becomes curly. For example,
		/// "it’s" gives "it's" and "it's" gives "it’s".
		/// </summary>
		public static string ReplaceSingleQuote(string s)
		{
			if (s.Contains('’'))
				return (s.Replace('’', '\''));

			return s.Replace('\'', '’');
		}

		public static Int32 GetCharCount(string sText)
		{
			Int32 nRetVal = sText.Length;
			// Spaces still count but line and tab controls do not; for example, "a b\r\n" counts 3
			// characters.
			sText = sText.Replace("\r", "");
			sText = sText.Replace("\n", "");
			sText = sText.Replace("\t", "");
			sText = sText.Replace("\v", "");
			sText = sText.Replace("\f", "");
			nRetVal = sText.Length;

			return nRetVal;
		}

		//----------------------------------------------------------------------------------------
		//
		// GetFirstWords
		//
		// extract nWordCount number of words from the start of the string
		//
		//----------------------------------------------------------------------------------------
		public static string GetFirstWords(string sLine, Int32 nWordCount)
		{
			// Leading and trailing break characters are removed first, so the count starts at the
			// first real word.
			sLine = TrimPunctuation(sLine);
			string sRetVal = "";

			char ch;
			Int32 nLen = sLine.Length;
			Int32 nSpaceCount = 0;
			Int32 nSpaceMin = 0;

			Int32 i = 0;
			for (; i < nLen; i++)
			{
				ch = sLine[i];
				// A non-space break such as a comma ends the scan. If exactly nWordCount-1 spaces
				// were seen and the break lies past the last one, the text before it is the
				// result. For example, "red fox, ran" with 2 gives "red fox". Otherwise the result
				// stays empty; for example, "red, fox" with 2 yields "".
				if (ch != ' ' && CharIsWordBreak(ch))
				{
					if (i > nSpaceMin && nSpaceCount == nWordCount - 1)
					{
						sRetVal = sLine.Substring(0, i).TrimEnd();
						break;
					}
					else
					{
						nSpaceMin = 0;
						break;
					}
				}
				else if (ch == ' ')
				{
					// Each space counts separately, so a double space counts as an extra word
					// boundary. For example, "the quick brown" with 2 stops at the second space
					// and returns "the quick".
					nSpaceCount++;

					if (nSpaceCount == nWordCount)
					{
						sRetVal = sLine.Substring(0, i).TrimEnd();
						break;
					}

					if (nSpaceCount == nWordCount - 1)
					{
						nSpaceMin = i;
					}
				}
			}

			if (sRetVal.Length == 0)
			{

				// Reaching the end with exactly nWordCount-1 spaces means the line holds exactly
				// the requested words, so the whole line is returned. Shorter lines give "",
				// except when nWordCount is 1.
				if (nSpaceMin < i && nSpaceMin > 0)
				{
					sRetVal = sLine;
				}
				else
				{
					if (nWordCount == 1)
					{
						// edits like, of, itself, if etc. can be just one word
						sRetVal = sLine;
					}
				}
			}
			
			return sRetVal;

		}

		//----------------------------------------------------------------------------------------
		//
		// TrimToPunctuation
		//
		// Starting the examine the string at the first character, if the string contains
		// and internal quote, return the string up to that internal quote.
		// For example, given the string 'abcd' some text, return abcd some text
		//
		//----------------------------------------------------------------------------------------
		public static string TrimToPunctuation(string sLine)
		{
			// After trimming, the text is cut at the first double quote; the cut shortens sLine to
			// that index, so the loop ends there. For example, “Stop” he said gives "Stop".
			sLine = TrimPunctuation(sLine);

			for (int i = 0; i < sLine.Length; i++)
			{
				if (IsQuoteChar(sLine[i]))
				{
					sLine = sLine.Substring(0, i);
				}
			}

			return sLine;
		}

		//----------------------------------------------------------------------------------------
		//
		// TrimPunctuation
		//
		//----------------------------------------------------------------------------------------
		public static string TrimPunctuation(string sWord)
		{
			while (sWord.Length > 0)
			{
				// Strips leading and trailing word-break characters and the curly apostrophe
				// (8217) while leaving inner ones. For example, "“Hello,”" gives "Hello", "James’"
				// gives "James", "don’t" is unchanged, and a string made only of punctuation
				// becomes "".
				if (CharIsWordBreak(sWord[0])
					 || sWord[0] == (char)8217)
				{
					sWord = sWord.Remove(0, 1);
					continue;
				}

				break;
			}

			for (Int32 i = sWord.Length - 1; i > -1; i--)
			{
				char ch = sWord[i];
				if (CharIsWordBreak(sWord[i])
					 || sWord[i] == (char)8217)
				{
					sWord = sWord.Remove(i);
					continue;
				}
				break;
			}

			return sWord;
		}

		public static string TrimFormatChars(string value)
		{
			if (value.Length > 0)
			{
				// Only the ends are stripped; special characters inside the text stay.
				while (value.Length > 0 && IsSpecialChar(value[0]))
				{
					value = value.Substring(1);
				}
			}

			if (value.Length > 0)
			{
				while (value.Length > 0)
				{
					if (IsSpecialChar(value[value.Length - 1]))
					{
						value = value.Substring(0, value.Length - 1);
						continue;
					}
					break;
				}
			}

			return value;
		}

		/// <summary>
		/// removes any ordered list numbering in the form 1.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public static string TrimNumberedList(string value)
		{
			// Strips one or two leading digits and a period, but only when the period is followed
			// by a character other than a space. For example, "1.Item" and "12.Item" both give
			// "Item", while "12." is too short to change.
			if (value.Length > 2)
			{
				int i = 0;
				if (char.IsDigit(value[i++]))
				{
					if (char.IsDigit(value[i]))
						i++;

					if (value[i++] == '.' && value.Length > i)
					{
						if (value[i] != ' ')
						{
							value = value.Substring(i);
							return value;
						}
					}
				}
			}

			return value;
		}

		public static string PrepareRTFTextForParsing(string text)
		{
			// Surrounding whitespace goes first, then the special characters at the ends, then the
			// numbering.
			text = text.Trim();
			return TrimNumberedList(TrimFormatChars(text));
		}

		public static void ReadTextIntoList(List<string> list, string sText, bool bRTFText)
		{
			list.Clear();
			// Trimming first means leading or trailing breaks in the text never produce lines of
			// their own.
			sText = sText.Trim();

			Int32 lastPos = 0;
			for (int i = 0; i < sText.Length; i++)
			{
				if (sText[i] == '\r'
					 || sText[i] == '\n')
				{
					// if we got here, we want the line, regardless of its length (even 0)
					string sLine = sText.Substring(lastPos, i - lastPos);
					// Lines found before a break are added even when empty, while the final piece
					// after the last break is added only if it is non-empty.
					if (bRTFText)
						sLine = PrepareRTFTextForParsing(sLine);

					lastPos = i + 1;
					if (i + 1 < sText.Length)
					{
						if (sText[i + 1] == '\r'
							|| sText[i + 1] == '\n')
						{
							i++;
						}
					}
					list.Add(sLine);
				}
			}

			// if there is something after last cr, get it
			if (lastPos < sText.Length)
			{
				string sLine = sText.Substring(lastPos, sText.Length - lastPos);

				if (bRTFText)
					sLine = PrepareRTFTextForParsing(sLine);

				if (sLine.Length > 0)
					list.Add(sLine);
			}
		}

		//-----------------------------------------------------------
		//
		// WordCount
		//
		// Determines the number of words in a string
		//
		public static Int32 WordCount(string sText)
		{
			Int32 i;
			char chPrev = 'X';
			Int32 nRetVal = 0;

			// Counts each change from a non-space character to whitespace, then adds one when the
			// text ends in a non-space. For example, "one two  three" counts breaks after "one"
			// and "two" plus the final word, giving 3, and "" gives 0.
			for (i = 0; i < sText.Length; i++)
			{
				char ch = sText[i];
				if (IsSpace(ch) && IsSpace(chPrev) == false)
					nRetVal++;
				chPrev = ch;
			}

			// don't forget to count the last word
			if (i > 0 && !IsSpace(chPrev))
				nRetVal++;

			return nRetVal;
		}

		//-----------------------------------------------------------
		//
		// GetNextWordInLine
		//
		// Extracts the next word in a string
		//
		public static string GetNextWordInLine(ref string sLine, ref int i, int nLen)
		{
			string retVal = "";
			// Collects characters up to whitespace or an em dash. The next step skips that break
			// character and any whitespace after it, so i ends at the start of the next word. For
			// example, in "go now" from i=0 this returns "go" with i=3, and the next call returns
			// "now" with i=-1.
			for (; i < nLen;)
			{
				if (IsSpace(sLine[i]) || sLine[i] == (char)8212)
					break;

				else
					retVal += sLine[i];
				i++;
			}

			i++;
			for (; i < nLen; i++)
			{
				if (!IsSpace(sLine[i]))
					break;
			}

			// Returning -1 tells the caller the line is used up; callers must stop then, since
			// passing -1 back in would index before the string's start.
			if (i >= nLen)
				i = -1;

			return retVal;
		}

		public static string ExtractFullSentenceFromStringPos(string paragraph, ref Int32 StartPos)
		{
			Int32 i;
			string retVal = "";

			// The scan starts after StartPos, so a period at StartPos itself does not end the
			// sentence. Only '.' ends a sentence here, not '?' or '!'.
			for (i = StartPos + 1; i < paragraph.Length; i++)
			{
				if (paragraph[i] == '.')
				{
					// Carries the end of the sentence past any quotes, apostrophes, spaces and
					// further periods after the period.
					for (; i + 1 < paragraph.Length; i++)
					{
						if (paragraph[i + 1] != '"'
							 && paragraph[i + 1] != '\''
							 && paragraph[i + 1] != '”'
							 && paragraph[i + 1] != ' '
							 && paragraph[i + 1] != '.')
							break;
					}

					// Traced on "Hi. Go." from StartPos 0: the period is at 2 and the space at 3
					// is absorbed, so this gives "Hi. ", trimmed to "Hi.", and StartPos becomes 4.
					// The next call returns "Go." with StartPos 7.
					retVal = paragraph.Substring(StartPos, i + 1 - StartPos);

					break;
				}
			}

			// With no period after StartPos, the rest of the paragraph is returned and StartPos
			// ends at Length+1.
			if (i == paragraph.Length)
			{
				retVal = paragraph.Substring(StartPos);
			}

			StartPos = i + 1;
			retVal = retVal.Trim();

			return retVal;
		}

		public static bool StringsEqual(string s1, string s2)
		{
			// The comparison is case-insensitive because both sides are upper-cased with the
			// current culture before ==.
			if (s1.ToUpper() == s2.ToUpper())
				return true;

			return false;
		}

		public static bool StringContains(string sText, string sFind, bool bCaseSensitive = false)
		{
			if (bCaseSensitive)
			{
				if (sText.IndexOf(sFind, StringComparison.Ordinal) == -1)
					return false;
			}
			else
			{
				// Both strings are upper-cased before the ordinal search. An empty sFind is found
				// at index 0, so it always returns true.
				if (sText.ToUpper().IndexOf(sFind.ToUpper(), StringComparison.Ordinal) == -1)
					return false;
			}

			return true;
		}

		//----------------------------------------------------------------------------------------
		//
		// StringContainsWholeWords
		//
		// strings are space delimited so wrap each with spaces and then do the comparison
		//
		// necessary to well words like 'able'
		//
		//
		//----------------------------------------------------------------------------------------
		public static bool StringContainsWholeWords(string sText, string sFind, bool bCaseSensitive = false)
		{
			sText = " " + sText + " ";
			sFind = " " + sFind + " ";

			if (bCaseSensitive)
			{
				if (sText.IndexOf(sFind, StringComparison.Ordinal) == -1)
					return false;
			}
			else
			{
				if (sText.ToUpper().IndexOf(sFind.ToUpper(), StringComparison.Ordinal) == -1)
					return false;
			}

			return true;
		}

		public static void UpperCaseList(List<string> Acronyms)
		{
			for (int i = 0; i < Acronyms.Count; i++)
				Acronyms[i] = Acronyms[i].ToUpper();
		}

		/// <summary>
		/// Each entry is replaced in place with its capitalized form.
		/// </summary>
		public static void UppercaseWords(List<string> ProperNouns)
		{
			for (int i = 0; i < ProperNouns.Count; i++)
				ProperNouns[i] = UppercaseWords(ProperNouns[i]);
		}

		public static string UppercaseWords(string value)
		{
			char[] array = value.ToCharArray();
			// Handle the first letter in the string.
			if (array.Length >= 1)
			{
				if (char.IsLower(array[0]))
				{
					array[0] = char.ToUpper(array[0]);
				}
			}
			// Scan through the letters, checking for spaces.
			// ... Uppercase the lowercase letters following spaces.
			for (int i = 1; i < array.Length; i++)
			{
				// Only a letter right after a plain space is raised; other letters keep their
				// case. For example, "mary o'neil" gives "Mary O'neil", and letters after tabs or
				// hyphens are untouched.
				if (array[i - 1] == ' ')
				{
					if (char.IsLower(array[i]))
					{
						array[i] = char.ToUpper(array[i]);
					}
				}
			}
			return new string(array);
		}

		/// <summary>
		/// Checks that the match of sWord at nStart has word-break characters, or the string
		/// boundary, on both sides. The left side is skipped when nStart is 0.
		/// </summary>
		public static bool CompleteWord(string sWord, string sSentence, Int32 nStart, Int32 nSentenceLength)
		{
			bool bRetVal = true;

			// nSentenceLength, not sSentence.Length, bounds the right-hand check. For example,
			// "able" found at index 2 of "unable" fails because the 'n' before it is not a break
			// character.
			if ((nSentenceLength > nStart + sWord.Length)
				&& !CharIsWordBreak(sSentence[nStart + sWord.Length]))
				bRetVal = false;

			if (bRetVal)
				if (nStart > 0
					 && !CharIsWordBreak(sSentence[nStart - 1]))
					bRetVal = false;

			return bRetVal;
		}

		public static string GetBefore(string s, string sDelim)
		{
			// A missing delimiter returns "" rather than the whole string. GetAfter follows the
			// same rule and splits at the first occurrence; for example, GetAfter("a=b=c", "=")
			// gives "b=c".
			int pos = s.IndexOf(sDelim);
			if (pos != -1)
			{
				return s.Substring(0, pos);
			}
			else
			{ return ""; }
		}

		public static string GetAfter(string s, string sDelim)
		{
			int pos = s.IndexOf(sDelim);
			if (pos != -1)
			{
				return s.Substring(pos + sDelim.Length);
			}
			else
			{ return ""; }
		}

		public static Int32 StrToIntDef(string s, Int32 nDefault = -1)
		{
			// Any parse failure, such as blank, non-numeric or out-of-range text, returns
			// nDefault, which is -1 unless one is given.
			try
			{
				return int.Parse(s);
			}
			catch
			{}

			return nDefault;
		}

		public static void GetCommaList(List<string> list, string sText)
		{
			list.Clear();

			Int32 lastPos = 0;
			Int32 pos = sText.IndexOf(',', 0);
			// Every comma produces an entry, including empty ones between adjacent commas, and
			// items are not trimmed. For example, "a,,b," gives ["a","","b"], and "a, b" gives "a"
			// and " b".
			while (pos != -1)
			{
				string sLine = sText.Substring(lastPos, pos - lastPos);
				list.Add(sLine);
				lastPos = pos + 1;
				pos = sText.IndexOf(',', lastPos);
			}

			// if there is something after last cr, get it
			if (lastPos < sText.Length)
			{
				string sLine = sText.Substring(lastPos, sText.Length - lastPos);
				list.Add(sLine);
			}
		}

		public static void DeDupStringList(List<string> list)
		{
			// Sorting makes the result ordered, and each value keeps only its first occurrence
			// because LastIndexOf removes later copies until the last index is i. For example,
			// ["b","a","b"] becomes ["a","b"]. Equality here is case-sensitive.
			list.Sort();
			for (int i = 0; i < list.Count - 1; i++)
			{
				for (Int32 j = list.LastIndexOf(list[i]); j != i; j = list.LastIndexOf(list[i]))
				{
					list.RemoveAt(j);
				}
			}
		}

		public static bool EndsWithTitle(string sWord)
		{
			// An ordinal, case-sensitive suffix test, so a word with leading punctuation such as
			// "(Dr." still matches, while IsTitle needs an exact word.
			if (sWord.EndsWith("Mr", StringComparison.Ordinal)
				 || sWord.EndsWith("Mr.", StringComparison.Ordinal)
				 || sWord.EndsWith("Mrs", StringComparison.Ordinal)
				 || sWord.EndsWith("Mrs.", StringComparison.Ordinal)
				 || sWord.EndsWith("Miss", StringComparison.Ordinal)
				 || sWord.EndsWith("Ms.", StringComparison.Ordinal)
				 || sWord.EndsWith("Ms", StringComparison.Ordinal)
				 || sWord.EndsWith("St.", StringComparison.Ordinal)
				 || sWord.EndsWith("Mister", StringComparison.Ordinal)
				 || sWord.EndsWith("Dr.", StringComparison.Ordinal)
				 || sWord.EndsWith("Dr", StringComparison.Ordinal)
				 || sWord.EndsWith("Father", StringComparison.Ordinal)
				 || sWord.EndsWith("Rev.", StringComparison.Ordinal)
				 || sWord.EndsWith("Rev", StringComparison.Ordinal)
				 || sWord.EndsWith("Reverend", StringComparison.Ordinal)
				 || sWord.EndsWith("Prof.", StringComparison.Ordinal)
				 || sWord.EndsWith("Prof", StringComparison.Ordinal)
				 )
			{
				return true;
			}

			return false;
		}

		public static bool IsTitle(string sWord)
		{
			if (sWord == "Mr"
				||	sWord == "Mr."
				 || sWord == "Mrs"
				 || sWord == "Mrs."
				 || sWord == "Miss"
				 || sWord == "Ms"
				 || sWord == "Ms."
				 || sWord == "St."
				 || sWord == "Mister"
				 || sWord == "Dr"
				 || sWord == "Dr."
				 || sWord == "Father"
				 || sWord == "Rev"
				 || sWord == "Rev."
				 || sWord == "Reverend"
				 || sWord == "Prof"
				 || sWord == "Prof."
				)
			{
				return true;
			}

			return false;
		}

		public static string RemovePlural(string sName)
		{
			// Removes a final 's or ’s only when the s is lowercase; for example, "Jane's" gives
			// "Jane" and "Jane’S" is unchanged.
			if (sName.Length > 2)
			{
				if (sName[sName.Length - 2] == '\'' || sName[sName.Length - 2] == '’')
				{
					if (sName[sName.Length - 1] == 's')
					{
						sName = sName.Substring(0, sName.Length - 2);
					}
				}
			}

			return sName;
		}

		public static string PunctuationErrorAsString(PUNCTUATION_FLAGS Error)
		{
			string sRetVal = "";

			// Any flag without a case below gives "Unknown".
			switch (Error)
			{
				case PUNCTUATION_FLAGS.SPACE_PERIOD:
					sRetVal = "Space before a period";
					break;

				case PUNCTUATION_FLAGS.SPACE_COMMA:
					sRetVal = "Space before a comma";
					break;

				case PUNCTUATION_FLAGS.ELIPSIS_PERIOD:
					sRetVal = "Elipsis prefixed by a period";
					break;

				case PUNCTUATION_FLAGS.ELIPSIS_SPACE:
					sRetVal = "Space before an ellipsis";
					break;

				case PUNCTUATION_FLAGS.MULTIPLE_EXCLAMATIONS:
					sRetVal = "Excessive punctuation";
					break;

				case PUNCTUATION_FLAGS.EXCLAMATION_MARK:
					sRetVal = "Exclamation mark";
					break;

				case PUNCTUATION_FLAGS.SPACE_DASH:
					sRetVal = "Space before a dash";
					break;

				case PUNCTUATION_FLAGS.SPACE_EM:
					sRetVal = "Space before an em dash";
					break;

				case PUNCTUATION_FLAGS.SPACE_EN:
					sRetVal = "Space before an en dash";
					break;

				case PUNCTUATION_FLAGS.MULTIPLE_PERIODS:
					sRetVal = "Multiple periods - try an elipsis";
					break;

				case PUNCTUATION_FLAGS.LOOSE_QUOTE:
					sRetVal = "Mismatched quotation mark";
					break;

				case PUNCTUATION_FLAGS.DOUBLE_SPACE:
					sRetVal = "Two consecutive spaces";
					break;

				default:
					sRetVal = "Unknown";
					break;
			}

			return sRetVal;
		}

		// takes a plain text file and update it to be the encrypted version with a new extension
		public static void ConvertFileToEncrypted(string sFile, string sExtension)
		{
			if (File.Exists(sFile))
			{
				// load the file
				var temp = new List<string>();
				LoadFile(temp, sFile);

				// convert it into a string
				string item = GetStringlistAsString(temp, "\r");

				// convert the string into an encrupted string
				SEEncrypt encrypt = new SEEncrypt();
				item = encrypt.Encrypt(item);

				// create the file with the new extension
				string sFileEnc = Path.GetDirectoryName(sFile) + '\\' + Path.GetFileNameWithoutExtension(sFile) + sExtension;
				using (StreamWriter file = new StreamWriter(sFileEnc, false, Encoding.Default))
				{
					file.WriteLine(item);
				}
			}
		}

		// takes an encryped file and update it to be the plain text version with a new extension
		public static void ConvertFileToUnencrypted(string sFile, string sExtension)
		{
			if (File.Exists(sFile))
			{
				string sItem = "";

				// load the file
				using (StreamReader file = new StreamReader(sFile, Encoding.Default))
				{
					sItem = file.ReadToEnd();
				}

				// convert the string into an unencripted string
				SEEncrypt encrypt = new SEEncrypt();
				// The decrypted text is split by ReadTextIntoList and written as plain lines with
				// WriteFile, reversing ConvertFileToEncrypted.
				sItem = encrypt.Decrypt(sItem);

				// parse the string into a list
				List<string> list = new List<string>();
				ReadTextIntoList(list, sItem, false);

				// create the file with the new extension
				string sFileEnc = Path.GetDirectoryName(sFile) + '\\' + Path.GetFileNameWithoutExtension(sFile) + sExtension;
				WriteFile(list, sFileEnc);
			}
		}

		public static bool WriteEncryptedFile(List<string> list, string sFile)
		{
			bool bRetVal = true;

			// Any exception while encrypting or writing returns false; the file may then be
			// missing or partly written.
			try
			{
				string sContents = "";
				for (Int32 i = 0; i < list.Count; i++)
				{
					sContents += list[i] + "\r";
				}

				SEEncrypt encrypt = new SEEncrypt();
				sContents = encrypt.Encrypt(sContents);

				using (StreamWriter file = new StreamWriter(sFile, false, Encoding.Default))
				{
					file.WriteLine(sContents);
				}
			}
			catch
			{
				bRetVal = false;
			}

			return bRetVal;
		}

		public static bool ReadEncryptedFile(List<string> list, string sFile)
		{
			bool bRetVal = true;

			try
			{
				string sContents = "";

				using (StreamReader file = new StreamReader(sFile, Encoding.Default))
				{
					sContents = file.ReadToEnd();
				}

				SEEncrypt encrypt = new SEEncrypt();
				sContents = encrypt.Decrypt(sContents);

				// ReadTextIntoList clears the list and trims the text, so the trailing "\r"
				// separator from WriteEncryptedFile does not become an extra line. If reading or
				// decrypting throws first, the list keeps its earlier contents.
				ReadTextIntoList(list, sContents, false);

			}
			catch
			{
				bRetVal = false;
			}

			return bRetVal;
		}

		/// <summary>
		/// reads an encoded string into a list
		/// one or two delimitors can be used, single for a plain parameter and dual for pair parameter
		/// 
		/// for example
		/// red="redundent; redundant"
		/// 
		/// Lists words with their suggestions 
		/// list contains list<DualValueObj>
		/// </summary>
		/// <param name="list"></param>
		/// <param name="sFile"></param>
		/// <returns></returns>
		public static bool ReadEncryptedDualParamsFile(List<DualValueObj> list, string sDelim, string sFile)
		{
			bool bRetVal = true;

			try
			{
				List<string> sTemp = new List<string>();

				// read in an ecrypted file using the file name
				ReadEncryptedFile(sTemp, sFile);

				list.Clear();
				bool bSingle;

				string sItem;
				string sWord;
				string sAlt;

				for (int i = 0; i < sTemp.Count; i++)
				{
					sItem = sTemp[i];

					// takes the day="night;sun" and returns day
					sWord = GetBefore(sItem, sDelim);

					// takes "day=night;sun" and returns "night;sun"
					sAlt = GetAfter(sItem, sDelim);

					// The same delimiter splits both parts. With "=", "day=night" gives
					// ("day","night",true), while "day=night=sun" gives ("day","night",false) and
					// the part after the second delimiter is not stored.
					int pos = sAlt.IndexOf(sDelim);
					if (pos != -1)
					{
						// takes "night;sun"  unpacks it into night and sun
						sAlt = GetBefore(sAlt, sDelim);
						bSingle = false;
					}
					else
					{
						bSingle = true;
					}

					// Lines without a delimiter give an empty word and are skipped, as are lines
					// whose alternative is empty.
					if (sWord.Length > 0
						 && sAlt.Length > 0)
					{
						list.Add(new DualValueObj(sWord, sAlt, bSingle));
					}
				}

			}
			catch
			{
				bRetVal = false;
			}

			return bRetVal;
		}

		public static void SetLabelColors(LinkLabel label)
		{
			// Active links use the same color as normal links.
			label.LinkColor = ColorTranslator.FromHtml(LinkColor);
			label.ActiveLinkColor = ColorTranslator.FromHtml(LinkColor);
			label.DisabledLinkColor = ColorTranslator.FromHtml(DisabledLinkColor);
		}

		public static bool IsOnScreen(Point formTopLeft)
		{
			Screen[] screens = Screen.AllScreens;
			foreach (Screen screen in screens)
			{
				// WorkingArea leaves out taskbars and docked bars, so a point under the taskbar
				// does not count as on screen.
				if (screen.WorkingArea.Contains(formTopLeft))
				{
					return true;
				}
			}

			return false;
		}

		public static Int32 GetScreenForPoint(Point formTopLeft)
		{
			Int32 index = -1;
			Screen[] screens = Screen.AllScreens;
			foreach (Screen screen in screens)
			{
				// The result is an index into Screen.AllScreens, and -1 means no working area
				// contains the point.
				index++;
				if (screen.WorkingArea.Contains(formTopLeft))
				{
					return index;
				}
			}

			return -1;
		}

		public static Point GetCenterPoint(Point TopLeft, Point BottomRight, Int32 FormWidth, Int32 FormHeight)
		{
			Point pt = new Point();

			Int32 _wid = BottomRight.X - TopLeft.X;
			// Centers a box of the given size within the rectangle; for example, TL (100,100), BR
			// (900,700) and a 400x300 form give (300,250). A result with a non-positive coordinate
			// is discarded and (0,0) is returned.
			Int32 _left = TopLeft.X + _wid / 2 - FormWidth / 2;
			Int32 _hi = BottomRight.Y - TopLeft.Y;
			Int32 _top = TopLeft.Y + _hi / 2 - FormHeight / 2;

			if (_left > 0 && _top > 0)
			{
				pt.X = _left;
				pt.Y = _top;
			}

			return pt;
		}

		public static Point GetCenterPoint(Point TopLeft, Int32 FormWidth, Int32 FormHeight)
		{
			Point pt = new Point();

			// Returns the center of a form placed at TopLeft, for example (100,100) with 800x600
			// gives (500,400), or (0,0) when either coordinate is not positive.
			Int32 _left = TopLeft.X + FormWidth / 2;
			Int32 _top = TopLeft.Y + FormHeight / 2;

			if (_left > 0 && _top > 0)
			{
				pt.X = _left;
				pt.Y = _top;
			}

			return pt;
		}

		public static Point GetPositionForDialog(Point parentTopLeft, Point dlgTopLeft, Int32 parentWidth, Int32 parentHeight, Int32 dlgWidth, Int32 dlgHeight)
		{
			Point pt = new Point();

			// determine which screen the center of the parent screen is in
			Point ctr = GetCenterPoint(parentTopLeft, parentWidth, parentHeight);
			Int32 scrParent = GetScreenForPoint(ctr);

			// determine which screen the center of the dialog is in
			Int32 scrDlgTL = GetScreenForPoint(dlgTopLeft);

			// if the dialog center screen is not on a visile screen or is not the
			// same screen as the parent, then reposition the dialog in the center
			// of the parent form
			Boolean isOnScreen = IsOnScreen(dlgTopLeft);
			// When the dialog's top-left is visible and on the same screen as the parent's center,
			// the method returns (0,0). If both points are off every screen, the screen indexes
			// match at -1 but isOnScreen is false, so the dialog is still centered on the parent.
			if (scrParent != scrDlgTL || !isOnScreen)
			{
				pt = GetCenterPoint(parentTopLeft, new Point(parentTopLeft.X + parentWidth, parentTopLeft.Y + parentHeight), dlgWidth, dlgHeight);
			}

			return pt;
		}

		public static void LaunchAppToOpenFile(string fileName)
		{
			System.Diagnostics.Process prc = new System.Diagnostics.Process();
			prc.StartInfo.FileName = fileName;
			// Only the file name is set, so the shell chooses the program registered for the file
			// type.
			prc.Start();
		}

		public static float GetDpi()
		{
			float dpi = 0;
			// A temporary Form is created and disposed on every call just to read the horizontal
			// DPI.
			Form form = new Form();
			Graphics g = form.CreateGraphics();
			dpi = g.DpiX;
			if (g != null)
				g.Dispose();
			g = null;
			form.Dispose();
			form = null;
			return dpi;
		}

		/// <summary>
		/// returns a int value that has ben multiplied by the dpi/96
		/// </summary>
		/// <param name="baseSize"></param>
		/// <returns></returns>
		public static int GetSizeFromDpiInt(int baseSize)
		{
			// Convert.ToInt32 rounds halves to even; for example, at 120 DPI, 100 becomes 125 and
			// 10 becomes 12 (from 12.5).
			float newSize = (float)baseSize * (GetDpi() / 96);
			return Convert.ToInt32(newSize);
		}

		public static void RelocateDPI(Control parentControl, bool recursive = false)
		{
			// changed on 6-10-16 to correct resizing in the brirnging up the tools dialog from the toolbar
			parentControl.Location = new Point(GetSizeFromDpiInt(parentControl.Location.X), GetSizeFromDpiInt(parentControl.Location.Y));
			parentControl.Size = new Size(GetSizeFromDpiInt(parentControl.Width), GetSizeFromDpiInt(parentControl.Height));

			if (recursive)
			{
				foreach (Control child in parentControl.Controls)
				{
					// The recursive call uses the default false, so only direct children are
					// scaled and their own children are not.
					RelocateDPI(child);
				}
			}
		}
	}
}
