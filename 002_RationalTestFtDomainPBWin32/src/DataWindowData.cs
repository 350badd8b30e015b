using System;
using System.Text;
using System.Collections;
using System.IO;

using Rational.Test.Ft.Util;
using Rational.Test.Ft.Domain.Win;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// Class to Hold DataWindowData ...
	/// </summary>
	public class DataWindowData
	{
		private static MyFtDebug debug = new MyFtDebug("DataWindowData");
		private IntPtr hWnd;
		
		/// <summary>
		/// the Complete Dw sheet
		/// </summary>
		private System.Collections.ArrayList Data;
		private int nRowCount;
		private int nColCount;
		
		public int RowCount {
			get {
				return nRowCount;
			}
		}

		public int ColumnCount {
			get{
				return nColCount;
			}
		}

		public DataWindowData(IntPtr hWnd) {
			if (FtDebug.DEBUG)
				debug.Debug("Construct");
			this.hWnd = hWnd;
			nRowCount = 0;
			nColCount = 0;
			RetrieveData();
		}
		
		/// <summary>
		/// Retrieve DataWindow data to a temporary file using PBSDK
		/// and Parses it to Data
		/// </summary>
		public void RetrieveData() {
			if (FtDebug.DEBUG)
				debug.Debug(String.Format("RetrieveData from DW 0x{0:X}",hWnd.ToInt32()));
			StringBuilder szRetFile = new StringBuilder(512);
			// The handle is appended to the name returned by GetTempFileName, so the export goes
			// to a second path; both paths are deleted afterwards.
			string tempName = Path.GetTempFileName();
			string tempFile = tempName+String.Format("dw0x{0:X}.dat",hWnd.ToInt32());
			szRetFile.Append(tempFile);
			PBUtils.PBNDataWindowSaveAs(hWnd,PBUtils.PBN_DW_FORMAT_TYPE.SaveAs,szRetFile);
			// Parsing must finish before the delete below, because Data is read only from this
			// file.
			ParseDataWindowDataFile(tempFile);
			if (FtDebug.DEBUG)
				debug.Debug("Data Parsed from the tempfile");
			System.IO.File.Delete(tempFile);
			System.IO.File.Delete(tempName);
			if (FtDebug.DEBUG)
				debug.Debug("Temp file deleted...."+tempFile);
			// Row 0 is counted here too, and getDataWindowColumn and columnExists treat it as the
			// header row; the column count comes from row 0 alone, so a shorter later row can fail
			// in getDataWindowColumn.
			nRowCount=Data.Count;
			if(nRowCount>0)
				nColCount=((string[])Data[0]).Length;
		}

		/// <summary>
		/// Parse given file row by row and store it in Data
		/// </summary>
		/// <param name="szDataFile"></param>
		private void ParseDataWindowDataFile(string szDataFile) {
			// Data is replaced on every call, so a read error leaves it empty and RowCount becomes
			// 0 instead of keeping old rows.
			Data = new System.Collections.ArrayList();
			try {
				using (StreamReader sr = new StreamReader(szDataFile)) {
					string line;
					while ((line = sr.ReadLine()) != null){
						// One string[] per line, split on tabs; empty cells stay as empty strings,
						// so the column count of a row equals its tab count plus one.
						Data.Add(line.Split(new char[] { '\t' }));
					}
					sr.Close();
				}
			}
			catch(Exception e) {
				if (FtDebug.DEBUG)
					debug.Debug("Error reading Datafile: "+e.ToString());
			}
		}

		/// <summary>
		/// Gets a Row from the DW
		/// </summary>
		/// <param name="nIndex">row within range 0-rownum</param>
		/// <returns></returns>
		public string[] getDataWindowRow(int nIndex) {
			// Only the upper bound is checked; a negative index reaches the ArrayList and throws.
			// Cells missing from a row shorter than row 0 stay null.
			if(nIndex>=nRowCount)
				return null;
			string[] retData = new string[nColCount];
			for (int i=0;i<nColCount && i<((String[])Data[nIndex]).Length;i++) 
				retData[i]=((String[])Data[nIndex])[i];
			return retData;
		}

		/// <summary>
		/// Gets the last column value of the given row
		/// </summary>
		/// <param name="rowValues"></param>
		/// <returns></returns>
		public  string getRowValue(String[] rowValues) {
			if (rowValues==null)
				return "";
			// On an empty grid nColCount is 0, so this index is -1 and throws.
			return rowValues[nColCount-1];
		}


		/// <summary>
		/// Gets a Row for a Given Column Name and a RowName
		/// </summary>
		/// <param name="colName"></param>
		/// <param name="rowName"></param>
		/// <returns></returns>
		public int getDataWindowRowIndex(string colName,string rowName) {
			debug.Debug("ColName = "+colName+" RowName = "+rowName);
			int nRowNumber=-1;
			//search in that column for a given string (rowName)
			string[] targetCol=getDataWindowColumn(colName);
			if (targetCol==null)
				return nRowNumber;
			for(int index=0;index<nRowCount;index++) {
				debug.Debug("Compare "+rowName+" targetCol["+index+"] = "+targetCol[index]);
				// The first matching row wins, and row 0 is searched as well, so a rowName equal
				// to the column title returns 0.
				if (targetCol[index].Equals(rowName)) {
					nRowNumber=index;
					break;
				}
			}
			return nRowNumber;
		}

		/// <summary>
		/// Gets a Given Column From the DataWindow
		/// </summary>
		/// <param name="columnName"></param>
		/// <returns></returns>
		public string[] getDataWindowColumn(string columnName) {
			// On an empty grid firstRow is null, but the loop does not run because nColCount is 0,
			// so this returns null.
			string[] firstRow=getDataWindowRow(0);
			int nDWHeaderPosition=-1;
			for(int index=0;index<nColCount;index++) {
				// Header matching is exact and case-sensitive; with duplicate titles the leftmost
				// column is used.
				if (firstRow[index].Equals(columnName)) {
					nDWHeaderPosition=index;
					break;
				}
			}
			if (nDWHeaderPosition==-1) {
				debug.Debug("Invalid ColumnName");
				return null;
			}
			string[] colValues=new string[nRowCount];
			for(int lindex=0;lindex<nRowCount;lindex++) 
				colValues[lindex]= ((String[])Data[lindex])[nDWHeaderPosition];
			
			return colValues;
		}

		/// <summary>
		/// returns whether that Column is present or not
		/// </summary>
		/// <param name="columnName"></param>
		/// <returns></returns>
		public bool columnExists(string columnName) {
			string[] firstRow=getDataWindowRow(0);
			for(int index=0;index<nColCount;index++) {
				if (firstRow[index].Equals(columnName))
					return true;
			}
			return false;
		}

		public string GetCellData(int nRow,int nCol) {
			if (nCol>=nColCount)
				return null;
			string[] rowData=getDataWindowRow(nRow);
			if (rowData==null)
				return null;
			return rowData[nCol];
		}

		/// <summary>
		/// The row number counts the header as row 0, so the first data row is 1.
		/// </summary>
		public string GetCellData(string columnName,int nRowNumber) {
			if (nRowNumber>=nRowCount)
				return null;
			string[] firstRow=getDataWindowRow(0);
			for(int index=0;index<nColCount;index++) {
				if (firstRow[index].Equals(columnName)) {
					return index<((String[])Data[nRowNumber]).Length ? ((String[])Data[nRowNumber])[index] : null;
				}
			}
			return null;
		}
	}
}
