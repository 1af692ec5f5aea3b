/*
 * Holds one table file's full path and works on it. Bare names are resolved against a per-user
 * data path or the current directory, and they get .ADT when they have no extension. Properties
 * split the path into drive, directory and name and can replace each part, while Copy, Move,
 * Delete and Size act on the file itself. The static CreateFreeTable turns an AdsField array into
 * a field definition string and creates the file through ACE32, using LocalConnection when no
 * connection is passed.
 */
using System;
using System.Collections.Generic;

namespace Pelvirel
{
	public class AdsFileSpec
	{
		/// <summary>
		/// Always holds the resolved path; the path parts are found from its last backslash, its
		/// last dot and its second character.
		/// </summary>
		string cFullPath;

		public class UserSettings : UserSettingsBase
		{
			public string DataPath;
			public IDbConnectionLocal LocalConnection;

			public UserSettings() : base()
			{
				
			}
		}
		/// <summary>
		/// DataPath and LocalConnection are stored in User.Value, not in static fields of this
		/// class.
		/// </summary>
		public static UserSettingsStatic<UserSettings> User;

		public static string DataPath
		{
			set
			{
				User.Value.DataPath = value;
			}
			get
			{
				return User.Value.DataPath;
			}
		}

		public static IDbConnectionLocal LocalConnection
		{
			set
			{
				User.Value.LocalConnection = value;
			}
			get
			{
				return User.Value.LocalConnection;
			}
		}

		/// <summary>
		/// A name without a backslash gets a prefix. DataPath is concatenated as is, so it needs
		/// its own trailing backslash: DataPath "C:\data\" with "CUST" gives "C:\data\CUST.ADT".
		/// Without a DataPath, the current directory plus a backslash is used.
		/// </summary>
		public AdsFileSpec (string cFileName)
		{
			if (cFileName.IndexOf("\\") == -1)
            {
                if (string.IsNullOrEmpty(DataPath) || DataPath.Length == 0)
                {
                    cFileName = System.IO.Directory.GetCurrentDirectory() + "\\" + cFileName;
                }
                else
                {
                    cFileName = DataPath + cFileName;
                }
            }

			if (cFileName.IndexOf(".")== -1)
			{
				cFileName += ".ADT";
			}
			
			cFullPath = cFileName;
		}

		/// <summary>
		/// Overwrites an existing target; returns false when the source file is missing.
		/// </summary>
		public bool Copy(string cFileName)
		{
			if (!System.IO.File.Exists(cFullPath))
			{
				return false;
			}
			System.IO.File.Copy(cFullPath, cFileName,true);
			return true;
		}

		public bool Create(string cFullPath, AdsField[] aDBStruct)
		{
			return Create(cFullPath, aDBStruct, LocalConnection);
		}

		public bool Create(string cFullPath, AdsField[] aDBStruct, IDbConnection connection)
		{
			return CreateFreeTable(cFullPath, aDBStruct, connection);
		}

		/// <summary>
		/// A path containing ".DBF" in any letter case creates a dBase table with one-letter type
		/// codes; otherwise ADT type names are used. aDBStruct is changed in place, so shortened
		/// names and forced lengths and decimals remain in the caller's array.
		/// </summary>
		public static bool CreateFreeTable(string cFullPath, AdsField[] aDBStruct, IDbConnection connection)
        {
            connection = connection ?? LocalConnection;
            int ercd=0;
			int i = 0;
			ushort usTableType = 0;
			string cType = "";
			string cString = "";
			IntPtr phTable = IntPtr.Zero;
			bool dBase = true;

			if (cFullPath.ToUpper().IndexOf(".DBF")== -1)
			{
				dBase = false;
			}

			HashSet<string> unq = null;

			for (i = 0; i < aDBStruct.Length;i++)
			{
				if (dBase)
				{
					// dBase names longer than 10 characters become their first 9 characters plus a
					// digit, unique among the names shortened in this call. For example,
					// "InvoiceNumberA" gives "InvoiceNu0", then "InvoiceNumberB" gives
					// "InvoiceNu1". It throws once digits 0 to 9 are all taken.
					if(aDBStruct[i].FieldName.Length > 10)
					{
						if (unq == null)
							unq = new HashSet<string>();
                        var preFix = aDBStruct[i].FieldName.Substring(0, 9);
                        int x = 0;
						string fN;
						do
						{
                            if (x > 9) throw new Exception("Voor AdsFileSpec field " + aDBStruct[i].FieldName + " is geen ruimte voor een verkorte naam.");
                            fN = preFix + (x++);
						}
						while (unq.Contains(fN));
                        unq.Add(fN);
                        aDBStruct[i].FieldName = fN;
                    }
				}

				AdsFieldType fieldType = aDBStruct[i].FieldType;

				if (fieldType == AdsFieldType.String)
				{
					if (dBase)
					{
						cType = "C";
					}
					else
					{
						cType = "Character";
					}
				}
				else if (fieldType == AdsFieldType.Date)
				{
					if (dBase)
					{
						cType = "D";
					}
					else
					{
						cType = "Date";
					}
				}
				else if (fieldType == AdsFieldType.Logical)
				{
					if (dBase)
					{
						cType = "L";
					}
					else
					{
						cType = "Logical";
					}
				}
				else if (fieldType == AdsFieldType.Memo)
				{
					cType = "Memo";
				}
				else if (fieldType == AdsFieldType.Double)
				{
					if (dBase)
					{
						cType = "N";
						// dBase doubles become N(16); a requested 15 decimals becomes N(31,4)
						// instead.
						aDBStruct[i].FieldLen = 16;
						if (aDBStruct[i].FieldDec == 15)
						{
							aDBStruct[i].FieldLen += 15;
							aDBStruct[i].FieldDec = 4;
						}
					}
					else
					{
						cType = "Double";
					}
				}
				else if (fieldType == AdsFieldType.Integer)
				{
					if (dBase)
					{
						cType = "N";
						aDBStruct[i].FieldLen = 10;
					}
					else
					{
						cType = "Integer";
					}
				}
				else if (fieldType == AdsFieldType.Numeric)
				{
					if (dBase)
					{
						cType = "N";
					}
					else
					{
						cType = "Numeric";
						// ADT Numeric fields are given a length of at least 2.
						aDBStruct[i].FieldLen = Math.Max(2,aDBStruct[i].FieldLen);
					}
				}
				else if (fieldType == AdsFieldType.CompactDate)
				{
					cType = "CompactDate";
				}
				else if (fieldType == AdsFieldType.VarChar)
				{
					cType = "VarChar";
				}
				else if (fieldType == AdsFieldType.Image)
				{
					cType = "Image";
				}
				else if (fieldType == AdsFieldType.Binary)
				{
					cType = "Binary";
				}
				else if (fieldType == AdsFieldType.ShortInt)
				{
					if (dBase)
					{
						cType = "N";
						aDBStruct[i].FieldLen = 5;
					}
					else
					{
						cType = "ShortInt";
					}
				}
				else if (fieldType == AdsFieldType.Time)
				{
					cType = "Time";
				}
				else if (fieldType == AdsFieldType.TimeStamp || fieldType == AdsFieldType.ModTime)
				{
					if (dBase)
						cType = "C"; // In dbf niet standaard
					else
						cType = "TimeStamp";
				}

				else if (fieldType == AdsFieldType.AutoInc)
				{
					if (dBase)
						cType = "N"; // In dbf niet standaard
					else
						cType = "AutoInc";
				}

				else if (fieldType == AdsFieldType.Raw)
				{
					cType = "Raw";
				}
				else if (fieldType == AdsFieldType.CurDouble)
				{
					cType = "CurDouble";
				}
				else if (fieldType == AdsFieldType.RowVersion)
				{
					if (dBase)
					{
						cType = "N";
						aDBStruct[i].FieldLen = 16;
						if (aDBStruct[i].FieldDec == 15)
						{
							aDBStruct[i].FieldLen += 15;
							aDBStruct[i].FieldDec = 4;
						}
					}
					else
					{
						cType = "Double";
					}
				}
				else if (fieldType == AdsFieldType.Long)
				{
					cType = "Double";
				}
				else if (fieldType == AdsFieldType.Guid)
				{
					if (dBase)
					{
						cType = "C";
					}
					else
					{
						cType = "Character";
					}
					// A Guid is stored as 36-character text for both table kinds.
					aDBStruct[i].FieldLen = 36;
				}
				else
				{

					// Unknown types are only traced, not rejected.
					FTrace.WriteLine("Wrong fieldspec " + fieldType);
				}
				// A String field of length 0 is left out of the definition. Each entry has the
				// form "name,type,length,decimals" and entries are joined by ";", for example
				// "NAME,Character,30,0;PRICE,Double,8,2".
				if (fieldType != AdsFieldType.String || aDBStruct[i].FieldLen != 0)
				{
					cString = cString + aDBStruct[i].FieldName + "," + cType + "," + (aDBStruct[i].FieldLen) + "," + aDBStruct[i].FieldDec;
					if (i < aDBStruct.Length - 1)
					{
						cString += ";";
					}
				}
			}
			if (dBase)
			{
				usTableType = 2;
			}
			else
			{
				usTableType = 3;
			}

			// The new table is closed immediately, so the method only creates the file. The
			// definition string is traced when creation fails.
			ercd = ACE32.AdsCreateTable(connection.Handle, cFullPath, "", usTableType, 1, 1, 2, 0, cString, out phTable);
            if (ercd != 0)
            {
                FTrace.WriteLine("cStruct = {0}".F(cString));
            }
			ACE32.Assert(ercd);
			ACE32.AdsCloseTable(phTable);
			ACE32.Assert(ercd);
			return ercd == 0;
        }

		/// <summary>
		/// Opens the table through LocalConnection by FullPath only to read its structure, then
		/// closes it.
		/// </summary>
		public AdsField[] DBStruct
		{
			get
			{
				DbTable table;
				
				table = LocalConnection.OpenTableAbs(FullPath);
				AdsField[] result = table.DBStruct;
				table.Close();
				return result;
			}
		}

		public bool Delete()
		{
			if (System.IO.File.Exists(cFullPath))
			{
				System.IO.File.Delete(cFullPath);
				return true;
			}
            return false;
		}

		public string Drive
		{
			set
			{
				string cDrive = value;
				// A drive is recognised only by ':' as the second character. Setting "D" turns
				// "C:\data\a.ADT" into "D:\data\a.ADT"; a path without a drive gets "D:" put in
				// front.
				if (cFullPath.Substring(1,1) == ":")
				{
					cFullPath = cDrive + cFullPath.Substring(1);
				}
				else
				{
					cFullPath = cDrive + ":" + cFullPath;
				}
			}
			get
			{
				if (cFullPath.Substring(1, 1) == ":")
					return cFullPath.Substring(0, 1);
				return "";
			}
		}

		public string FileName
		{
			set
			{
				// Keeps only the name part of the value, then puts it between the last backslash
				// and the last dot of the current path; if either is missing, the path stays
				// unchanged. For example, "x\new.dbf" on "C:\data\cust.ADT" gives
				// "C:\data\new.ADT".
				string cFileName = value;
				int ixFrom;
				int ixTo;
				ixFrom = cFileName.LastIndexOf("\\");
				if (ixFrom >= 0)
				{
					cFileName = cFileName.Substring(ixFrom+1);
				}
				ixTo = cFileName.LastIndexOf(".");
				if (ixTo >= 0)
				{
					cFileName = cFileName.Substring(0,ixTo);
				}

				ixFrom = cFullPath.LastIndexOf("\\");
				ixTo = cFullPath.LastIndexOf(".");
				if (ixFrom != -1 && ixTo != -1)
				{
					cFullPath = cFullPath.Substring(0,ixFrom+1) + cFileName + cFullPath.Substring(ixTo);
				}
			}
			get
			{
				// Returns the text between the last backslash and the last dot, such as "cust"
				// from "C:\data\cust.ADT"; a path without a dot gives "".
				string cFileName = "";
				int ixFrom = cFullPath.LastIndexOf("\\")+1;
				int ixTo = cFullPath.LastIndexOf(".");
				if (ixFrom != -1 && ixTo != -1)
				{
					cFileName = cFullPath.Substring(ixFrom,ixTo- ixFrom);
				}
				else
				{
					cFileName = "";
				}
				return cFileName;
			}
		}

		public  string FullPath
		{
			set
			{
				// Resolves the name as the constructor does: a name without a backslash gets
				// DataPath or the current directory, and a missing extension becomes .ADT.
				string cFileName = value;
				if (cFileName.IndexOf("\\") == -1)
				{
                    if (string.IsNullOrEmpty(DataPath))
                    {
                        cFileName = System.IO.Directory.GetCurrentDirectory() + "\\" + cFileName;
                    }
                    else
                    {
                        cFileName = DataPath + cFileName;
                    }
				}
				if (cFileName.IndexOf(".") == -1)
				{
					cFileName += ".ADT";
				}
				cFullPath = cFileName;
			}
			get
			{
				return cFullPath;
			}
		}

		public bool Move(string cFileName)
		{
			if (!System.IO.File.Exists(cFullPath))
			{
				return false;
			}
            // Copies over any existing target and deletes the source only after the copy has
            // succeeded.
            System.IO.File.Copy(cFullPath, cFileName, true);
            System.IO.File.Delete(cFullPath);
			return true;
		}

		public string Path
		{
			set
			{
				string cPath = value;
				// Trailing whitespace and one trailing backslash are dropped, then the current
				// "\name.ext" tail is appended, so "D:\new\" on "C:\data\a.ADT" gives
				// "D:\new\a.ADT".
				cPath = cPath.TrimEnd();
				if (cPath.Substring(cPath.Length-1,1) == "\\")
				{
					cPath = cPath.Substring(0,cPath.Length-1);
				}
				int i = cFullPath.LastIndexOf("\\");
				if (i >= 0)
				{
					cFullPath = cPath + cFullPath.Substring(i);
				}
				else
				{
					cFullPath = cPath + "\\" + cFullPath;
				}
			}
			get
			{
				// The directory keeps its trailing backslash, as in "C:\data\"; a path without a
				// backslash gives "".
				int i = cFullPath.LastIndexOf("\\");
				if (i >= 0)
				{
					return cFullPath.Substring(0,i+1);
				}
				else
				{
					return "";
				}
				
			}
		}
		public long Size
		{
			get
			{
				// A missing file reports 0 bytes, the same as an empty file.
				if (System.IO.File.Exists(cFullPath))
				{
					System.IO.FileInfo info = new System.IO.FileInfo(cFullPath);
					return info.Length;
				}
				else
				{
					return 0;
				}
			}
		}
	}
}
