/*
 * Keeps a settings file as an in-memory list of raw text lines. A line such as "Key=Value" is
 * found by a case-insensitive key, and the Write methods rewrite it or append it. Changes stay in
 * memory until SaveFile writes every line back, so callers must save after writing. The typed
 * readers go through ReadString and fall back to the given default when the key is missing or the
 * text does not convert. Helper methods store a form's position and size, and a DataGridView's
 * headers, cells, column widths and visibility, under fixed key names such as FormTop, Row_0 or
 * fullRow_0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GarvaNor
{
	public class SSIniFile
	{

		/// <summary>
		/// Both fields are static, so every instance shares one file name and one line list.
		/// Constructing another instance clears the list and points all instances at the new file.
		/// </summary>
		private static string Filename;
		private static List<string> ItemList { get; set; } = new List<string>();


		public SSIniFile(string AFilename)
		{
			// Save the filename, then clear the list. Create the path 
			// if it doesn't exist, then load the file (if it exists)

			Filename = AFilename.Trim(); 

			ItemList.Clear();
			string dir = System.IO.Path.GetDirectoryName(Filename); 
			if (!Directory.Exists(dir)) 
			{
				Directory.CreateDirectory(dir);
			}

			LoadFile();
		}

		private void LoadFile()
		{
			if (File.Exists(Filename)) 
			{
				// read in the list
				string line;
				StreamReader file = new StreamReader(Filename);
				ItemList.Clear();
				while ((line = file.ReadLine()) != null) 
				{
					ItemList.Add(line);
				}
				file.Dispose(); 
			}
		}

		/// <summary>
		/// The key is the text before the first ',' or '=' in a line, and lines with neither
		/// separator are skipped. Both sides are upper-cased, so "formtop" finds "FormTop=10".
		/// Returns the first matching index, or -1 if none matches.
		/// </summary>
		private int IndexOf(string AName) 
		{
			// Find the index for the given key
			int index = -1;
			int result = -1;

			string name = AName.ToUpper();

			foreach (string s in ItemList)
			{
				index++;
				string[] items = s.Split(',', '=');

				if (items.Length >= 2)
				{
					if (items[0].ToUpper() == name)
					{
						result = index;
						break;
					}
				}

			}

			return result;
		}

		public void SaveFile() 
		{
			// Save the list to the file
			StreamWriter outFile = new StreamWriter(Filename); 
			foreach (var item in ItemList) 
			{
				outFile.WriteLine(item.ToString()); 
			}

			outFile.Dispose();
		}

		/// <summary>
		/// The value is everything after the first '=', so "Path=a=b" yields "a=b". A line matched
		/// through ',' with no '=' returns the whole line, because IndexOf gives -1 and Substring
		/// starts at 0.
		/// </summary>
		private string FindValue(string AName, string ADefault) 
		{
			// Get the string from the ini list, given a key
			string result = ADefault;

			try
			{
				int pos = IndexOf(AName);
				if (pos >= 0)
				{
					string s = ItemList[pos].ToString();
					int z = s.IndexOf('=');
					result = s.Substring(z + 1);
				}
			}
			catch { }

			return result;
		}

		public void SaveFileIfNotExist() 
		{
			// If the file doesn't exist, save it as a new file

			try
			{
				if (!File.Exists(Filename))
				{
					SaveFile();
				}
			}
			catch { }
		}

		public string ReadString(string AName, string ADefault) 
		{
		
			string result = FindValue(AName, ADefault); 
			return result;
		}

		/// <summary>
		/// An existing key keeps its position in the list, but its line is rewritten with the
		/// caller's spelling of the name. A new key is appended at the end.
		/// </summary>
		public void WriteString(string AName, string AValue) 
		{
			int pos = IndexOf(AName);
			if (pos >= 0) 
			{
				ItemList[pos] = string.Format("{0}={1}", AName, AValue);
			} else 
			{
				ItemList.Add(string.Format("{0}={1}", AName, AValue));
			}
		}

		/// <summary>
		/// The default is turned into text and passed to ReadString, so a missing key and an
		/// unparseable value such as "abc" both return ADefault.
		/// </summary>
		public int ReadInt(string AName, int ADefault) 
		{
			int result = ADefault; 
			string s = ReadString(AName, ADefault.ToString()); 
			try 
			{ 
				result = Convert.ToInt32(s); 
			} 
			catch 
			{ 
			}

			return result;
		}

		public void WriteInt(string AName, int AValue) 
		{ 
			WriteString(AName, AValue.ToString()); 
		}

		public double ReadDouble(string AName, double ADefault) 
		{
			double result = ADefault;
			string s = ReadString(AName, ADefault.ToString());

			try 
			{ 
				result = Convert.ToDouble(s); 
			} 
			catch 
			{ 
			}

			return result;
		}

		public void WriteDouble(string AName, double AValue) 
		{ 
			WriteString(AName, AValue.ToString()); 
		}
		
		public bool ReadBool(string AName, bool ADefault) 
		{
		
			bool result = ADefault;
			string s = ReadString(AName, ADefault.ToString());

			try 
			{ 
				result = Convert.ToBoolean(s); 
			} 
			catch 
			{ 
			}

			return result;
		}

		public void WriteBool(string AName, bool AValue) 
		{ 
			WriteString(AName, AValue.ToString()); 
		}

		/// <summary>
		/// Returns a copy, so edits to the returned list do not change the stored lines.
		/// </summary>
		public List<string> GetLineList() 
		{
			// return the list lines
			List<string> list = new List<string>(ItemList);
			return list; 
		}

		public void SetLines(List<string> AList) 
		{
			// clear our line list add the new ones
			ItemList.Clear();
			for (int i = 0; i < AList.Count; i++) 
			{
				ItemList.Add(AList[i]);
			}
		}

		public void Clear() 
		{
			// Clear the line list
			ItemList.Clear();
		}

		public void AddLines(List<string> AList)
		{
			for (int i = 0; i < AList.Count; i++) 
			{
				ItemList.Add(AList[i]);
			}

		}

		public void SaveFormCoordinates(Form AForm) 
		{
			try 
			{
				// Write out the position and size of the form
				WriteInt("FormTop", AForm.Top);
				WriteInt("FormLeft", AForm.Left);
				WriteInt("FormWidth", AForm.Width);
				WriteInt("FormHeight", AForm.Height);
			} 
			catch 
			{ 
			}
		}

		public void SetFormCoordinates(Form AForm) 
		{
			// Reads from the ini file

			try 
			{
				// Size and position the form
				int top = ReadInt("FormTop", AForm.Top);
				int left = ReadInt("FormLeft", AForm.Left);

				// Try not to start them off screen
				if (left == -32000 || top == -32000)
				{
					top = 0;
					left = 0;
				}

				AForm.Location = new Point(left, top);

				AForm.Width = ReadInt("FormWidth", AForm.Width);
				AForm.Height = ReadInt("FormHeight", AForm.Height);
			} 
			catch 
			{ 
			}
		}

		/// <summary>
		/// Stores the row count under RowCount, and the column-0 value of each row as Row_0, Row_1
		/// and so on. Null cells are stored as empty text.
		/// </summary>
		public void SaveDataGridRowHeaders(DataGridView AGrid) 
		{
			WriteInt("RowCount", AGrid.Rows.Count);
			for (int i = 0; i < AGrid.Rows.Count; i++) 
			{
				object temp = AGrid[0, i].Value;
				if (temp == null) 
				{
					temp = string.Empty;
				}
				WriteString("Row_" + i.ToString(), temp.ToString());
			}
		}

		/// <summary>
		/// RowCount defaults to 5 when absent, and each missing Row_i caption becomes empty text in
		/// column 0.
		/// </summary>
		public void LoadDataGridRowHeaders(DataGridView AGrid) 
		{
			int n = ReadInt("RowCount", 5); 
			AGrid.Rows.Add(n - 1); 
			
			for (int i = 0; i < n; i++) 
			{
				string caption = ReadString("Row_" + i.ToString(), ""); 
				AGrid[0, i].Value = caption; 
			}
		}

		public void SaveDataGridColumnHeaders(DataGridView AGrid) 
		{
		
			WriteInt("ColCount", AGrid.Columns.Count);

			for (int i = 0; i < AGrid.Columns.Count; i++) 
			{
				object temp = AGrid[i, 0].Value; 
				if (temp == null) 
				{
					continue;
				}

				WriteString("Col_" + i.ToString(), temp.ToString());
			}
		}

		/// <summary>
		/// Adds text-box columns when ColCount exceeds the grid's column count, then puts each
		/// Col_i caption in row 0 of that column.
		/// </summary>
		public void LoadDataGridColumnHeaders(DataGridView AGrid) 
		{
		
			int n = ReadInt("ColCount", 5);
			for (int i = 0; i < n; i++) 
			{
			
				string caption = ReadString("Col_" + i.ToString(), "");
				if (i >= AGrid.Columns.Count) 
				{
					DataGridViewColumn col = new DataGridViewTextBoxColumn(); 
					AGrid.Columns.Add(col);
				}

				AGrid[i, 0].Value = caption; 
			}

		}

		/// <summary>
		/// Keys combine the column and the row, so column 2, row 3 is stored as RowValue_2_3. Null
		/// cells are skipped.
		/// </summary>
		public void SaveDataGridViewColumn(DataGridView AGrid, int AColumnIndex) 
		{ 
		
			for (int row = 0; row < AGrid.Rows.Count; row++) 
			{
				object temp = AGrid[AColumnIndex, row].Value; 
				if (temp == null) 
				{
					continue;
				}

				WriteString("RowValue_" + AColumnIndex.ToString() + "_" + row.ToString(), temp.ToString());
			}
		}

		public void LoadDataGridViewColumn(DataGridView AGrid, int AColumnIndex) 
		{
		
			for (int row = 0; row < AGrid.RowCount; row++) 
			{ 
			
				string temp = ReadString("RowValue_" + AColumnIndex.ToString() + "_" + row.ToString(), "");

				AGrid[AColumnIndex, row].Value = temp;
			}
		}

		/// <summary>
		/// Each fullRow_N line is split on tabs. The trailing tab written by SaveDataGridViewBody
		/// gives one extra empty field, which the column bound drops when it falls beyond the grid.
		/// </summary>
		public void LoadDataGridViewBody(DataGridView AGrid) 
		{
			List<string> onerow = new List<string>();

			try
			{
				for (int row = 0; row < AGrid.RowCount; row++)
				{
					string rowName = string.Format("fullRow_{0}", row);
					string ss = ReadString(rowName, "");

					onerow = ss.Split('\t').ToList();
					for (int col = 0; col < onerow.Count; col++)
					{
						if (col < AGrid.Columns.Count)
						{
							AGrid[col, row].Value = onerow[col];
						}
					}
				}
				onerow.Clear();
			}
			catch { }

		}

		/// <summary>
		/// For cells "a", null and "c", the row text is a, tab, tab, c, tab: a null value appends
		/// nothing, and every cell is followed by a tab.
		/// </summary>
		public void SaveDataGridViewBody(DataGridView AGrid) 
		{
			// save the entire table (all columns and rows) into a series of strings
			// by populating a tab delimited string with cell values

			StringBuilder s = new StringBuilder();

			try 
			{
				for (int row = 0; row < AGrid.RowCount; row++) 
				{

					string rowName = string.Format("fullRow_{0}", row);

					s.Clear();

					for (int col = 0; col < AGrid.ColumnCount; col++) 
					{
						// "fullRow_'rownumber'", write the contents of that row into a single line, with cell values
						// delimited by a tab.
						s.Append(AGrid[col, row].Value).Append('\t');
					}

					WriteString(rowName, s.ToString());
				}
			} 
			catch
			{ 
			}
			s.Clear();
		}

		/// <summary>
		/// All widths go on one tab-terminated line, so widths 100 and 80 give "100", tab, "80",
		/// tab. The row header width is stored under its own key.
		/// </summary>
		public void SaveDataGridViewColumnWidths(DataGridView AGrid)
		{
			StringBuilder sb = new StringBuilder();

			WriteInt("RowHeaderWidth", AGrid.RowHeadersWidth);

			for (int col = 0; col < AGrid.Columns.Count; col++)
			{
				int c = AGrid.Columns[col].Width;

				sb.Append(c).Append('\t');
			}

			// Add the 'key' and value
			WriteString("ColumnWidths", sb.ToString());

			sb.Clear();
		}

		/// <summary>
		/// Blank fields, including the one after the trailing tab, are skipped. Widths beyond the
		/// grid's column count are ignored, so a saved line with a different column count still
		/// loads.
		/// </summary>
		public void LoadDataGridViewColumnWidths(DataGridView AGrid)
		{
			// load the column widths by reading one line,
			// and tokenizing the line into columns

			// Read the correct line from the file
			List<string> widths = ReadString("ColumnWidths", "").Split('\t').ToList();

			// Get the RowHeader width from the file
			AGrid.RowHeadersWidth = ReadInt("RowHeaderWidth", AGrid.RowHeadersWidth);

			try
			{
				for (int i = 0; i < widths.Count; i++)
				{
					if (i < AGrid.Columns.Count)
					{
						string t = widths[i].Trim();
						if (t.Length > 0)
						{
							AGrid.Columns[i].Width = SSLibrary.StrToInt(widths[i], AGrid.Columns[i].Width);
						}
					}
				}
				widths.Clear();
			}
			catch { }

		}
		public void SaveDataGridViewColumnVisible(DataGridView AGrid)
		{
			try
			{
				// Save the visibility flag for each column for this grid
				for (int i = 0; i < AGrid.Columns.Count; i++)
				{
					DataGridViewColumn col = AGrid.Columns[i];
					WriteBool("ColumnVisible_" + i.ToString(), col.Visible);
				}
			}
			catch { }
		}

		/// <summary>
		/// Columns without a saved flag default to visible.
		/// </summary>
		public void LoadDataGridViewColumnVisible(DataGridView AGrid)
		{
			try
			{
				for (int i = 0; i < AGrid.Columns.Count; i++)
				{
					DataGridViewColumn col = AGrid.Columns[i];
					col.Visible = ReadBool("ColumnVisible_" + i.ToString(), true);
				}

			}
			catch { }
		}

		/// <summary>
		/// The font is stored as the text that the Font type converter produces, which ReadFont
		/// parses back.
		/// </summary>
		public void WriteFont(string AName, Font AFont) 
		{
		
			try 
			{
				var cv = TypeDescriptor.GetConverter(typeof(Font));
				string s = cv.ConvertToString(AFont);
				WriteString(AName, s);
			} 
			catch 
			{ 
			}
		}

		/// <summary>
		/// The default is converted to the same text form, so a missing key parses back to an
		/// equivalent font. If conversion throws, ADefault itself is returned.
		/// </summary>
		public Font ReadFont(string AName, Font ADefault)
		{

			Font result = ADefault;

			try
			{
				var cv = TypeDescriptor.GetConverter(typeof(Font));
				string s0 = cv.ConvertToString(ADefault);
				string s1 = ReadString(AName, s0);
				result = (Font)cv.ConvertFromString(s1);
			}
			catch
			{
			}

			return result;
		}

	}
}
