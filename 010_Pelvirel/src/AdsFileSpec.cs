/*
 * Holds one table file path and normalizes it. A name with no backslash is placed under DataPath,
 * or under the current directory when DataPath is empty, and ".ADT" is added when the name has no
 * dot. The properties read and rewrite the drive, directory and name parts of that single string,
 * and Copy, Move, Delete and Size act on it. CreateFreeTable turns a field list into a definition
 * string for the native create call, or hands the list to a managed connection. DataPath and
 * LocalConnection are static and go through User.Value, so every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Pelvirel.Framework.Core.Legacy;
using Pelvirel.Framework.Core.Legacy.Diagnostics;
using Pelvirel.Framework.Server.Data.Managed;

namespace Pelvirel
{
	public class AdsFileSpec
	{
		public class UserSettings : UserSettingsBase
		{
			public string DataPath;

			public IDbConnectionLocal LocalConnection;
		}

		private string cFullPath;

		public static UserSettingsStatic<UserSettings> User;

		public static string DataPath
		{
			get
			{
				return User.Value.DataPath;
			}
			set
			{
				User.Value.DataPath = value;
			}
		}

		public static IDbConnectionLocal LocalConnection
		{
			get
			{
				return User.Value.LocalConnection;
			}
			set
			{
				User.Value.LocalConnection = value;
			}
		}

		/// <summary>
		/// Opens the table through LocalConnection on every read, takes its structure and closes it
		/// again.
		/// </summary>
		public AdsField[] DBStruct
		{
			get
			{
				DbTable dbTable = LocalConnection.OpenTableAbs(FullPath);
				AdsField[] dBStruct = dbTable.DBStruct;
				dbTable.Close();
				return dBStruct;
			}
		}

		/// <summary>
		/// Only a ':' in the second character counts as a drive, so "C:\data\x.adt" gives "C" and a
		/// path without one gives "".
		/// </summary>
		public string Drive
		{
			get
			{
				if (cFullPath.Substring(1, 1) == ":")
				{
					return cFullPath.Substring(0, 1);
				}
				return "";
			}
			set
			{
				// The new letter replaces an existing drive or is prepended with ':', so setting
				// "D" on "\data\x.adt" gives "D:\data\x.adt".
				string drive = value;
				if (cFullPath.Substring(1, 1) == ":")
				{
					cFullPath = drive + cFullPath.Substring(1);
				}
				else
				{
					cFullPath = drive + ":" + cFullPath;
				}
			}
		}

		public string FileName
		{
			get
			{
				string result = "";
				// The +1 makes nameStart never -1, so only the missing-dot check takes effect.
				int nameStart = cFullPath.LastIndexOf("\\") + 1;
				int dot = cFullPath.LastIndexOf(".");
				if (nameStart != -1 && dot != -1)
				{
					result = cFullPath.Substring(nameStart, dot - nameStart);
				}
				else
				{
					result = "";
				}
				return result;
			}
			// Strips any directory and extension from the value and keeps the current directory
			// and extension; setting "x\new.dbf" on "C:\data\orders.adt" gives "C:\data\new.adt".
			// Nothing changes when the current path lacks a backslash or a dot.
			set
			{
				string fileName = value;
				int position = fileName.LastIndexOf("\\");
				if (position >= 0)
				{
					fileName = fileName.Substring(position + 1);
				}
				position = fileName.LastIndexOf(".");
				if (position >= 0)
				{
					fileName = fileName.Substring(0, position);
				}
				position = cFullPath.LastIndexOf("\\");
				int dot = cFullPath.LastIndexOf(".");
				if (position != -1 && dot != -1)
				{
					cFullPath = cFullPath.Substring(0, position + 1) + fileName + cFullPath.Substring(dot);
				}
			}
		}

		public string FullPath
		{
			get
			{
				return cFullPath;
			}
			set
			{
				// Any backslash counts as a path and any dot counts as an extension.
				string path = value;
				if (path.IndexOf("\\") == -1)
				{
					if (string.IsNullOrEmpty(DataPath))
					{
						path = System.IO.Path.Combine(Directory.GetCurrentDirectory(), path);
					}
					else
					{
						// Joined without a separator, so DataPath must end in "\": "D:\db\" plus
						// "orders" gives "D:\db\orders.ADT".
						path = DataPath + path;
					}
				}
				if (path.IndexOf(".") == -1)
				{
					path += ".ADT";
				}
				cFullPath = path;
			}
		}

		public string Path
		{
			get
			{
				int lastSeparator = cFullPath.LastIndexOf("\\");
				if (lastSeparator >= 0)
				{
					return cFullPath.Substring(0, lastSeparator + 1);
				}
				return "";
			}
			set
			{
				string path = value;
				path = path.TrimEnd();
				// One trailing backslash is removed because the kept name part starts with one; "
				// E:\backup\ " on "C:\data\orders.adt" gives "E:\backup\orders.adt".
				if (path.Substring(path.Length - 1, 1) == "\\")
				{
					path = path.Substring(0, path.Length - 1);
				}
				int lastSeparator = cFullPath.LastIndexOf("\\");
				if (lastSeparator >= 0)
				{
					cFullPath = path + cFullPath.Substring(lastSeparator);
				}
				else
				{
					cFullPath = System.IO.Path.Combine(path, cFullPath);
				}
			}
		}

		public long Size
		{
			get
			{
				if (File.Exists(cFullPath))
				{
					FileInfo fileInfo = new FileInfo(cFullPath);
					return fileInfo.Length;
				}
				return 0L;
			}
		}

		/// <summary>
		/// Normalizes the name by the same rules as the FullPath setter.
		/// </summary>
		public AdsFileSpec(string cFileName)
		{
			if (cFileName.IndexOf("\\") == -1)
			{
				if (string.IsNullOrEmpty(DataPath) || DataPath.Length == 0)
				{
					cFileName = System.IO.Path.Combine(Directory.GetCurrentDirectory(), cFileName);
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

		/// <summary>
		/// Overwrites the target and returns false when the source file is missing.
		/// </summary>
		public bool Copy(string cFileName)
		{
			if (!File.Exists(cFullPath))
			{
				return false;
			}
			File.Copy(cFullPath, cFileName, overwrite: true);
			return true;
		}

		/// <summary>
		/// The path parameter hides the field, so the table is created at the given path, not at
		/// FullPath.
		/// </summary>
		public bool Create(string cFullPath, AdsField[] aDBStruct)
		{
			return Create(cFullPath, aDBStruct, LocalConnection);
		}

		public bool Create(string cFullPath, AdsField[] aDBStruct, IDbConnection connection)
		{
			return CreateFreeTable(cFullPath, aDBStruct, connection);
		}

		public static bool CreateFreeTable(string cFullPath, AdsField[] aDBStruct, IDbConnection connection)
		{
			// A null connection falls back to the shared LocalConnection.
			connection = connection ?? LocalConnection;
			int i = 0;
			ushort sTableType = 0;
			string fieldTypeName = "";
			string cStruct = "";
			IntPtr phTable = IntPtr.Zero;
			bool isDbf = true;
			// A path containing ".DBF" anywhere, in any case, selects the DBF rules and names.
			if (cFullPath.ToUpper().IndexOf(".DBF") == -1)
			{
				isDbf = false;
			}
			HashSet<string> shortNames = null;
			for (i = 0; i < aDBStruct.Length; i++)
			{
				// Names over 10 characters are cut to 9 characters plus a digit from 0 to 9,
				// unique among the names shortened in this call: "CustomerName" becomes
				// "CustomerN0" and then "CustomerNumber" becomes "CustomerN1"; an eleventh clash
				// throws. Names, lengths and decimals are written back into aDBStruct, so the
				// caller sees the changes.
				if (isDbf && aDBStruct[i].FieldName.Length > 10)
				{
					if (shortNames == null)
					{
						shortNames = new HashSet<string>();
					}
					string namePrefix = aDBStruct[i].FieldName.Substring(0, 9);
					int suffix = 0;
					string shortName;
					do
					{
						if (suffix > 9)
						{
							throw new Exception("Voor AdsFileSpec field " + aDBStruct[i].FieldName + " is geen ruimte voor een verkorte naam.");
						}
						shortName = namePrefix + suffix++.ToString();
					}
					while (shortNames.Contains(shortName));
					shortNames.Add(shortName);
					aDBStruct[i].FieldName = shortName;
				}
				AdsFieldType fieldType = aDBStruct[i].FieldType;
				if (fieldType == AdsFieldType.String)
				{
					fieldTypeName = ((!isDbf) ? "Character" : "C");
				}
				else if (fieldType == AdsFieldType.Date)
				{
					fieldTypeName = ((!isDbf) ? "Date" : "D");
				}
				else if (fieldType == AdsFieldType.Logical)
				{
					fieldTypeName = ((!isDbf) ? "Logical" : "L");
				}
				else if (fieldType == AdsFieldType.Memo)
				{
					fieldTypeName = "Memo";
				}
				else if (fieldType == AdsFieldType.Double)
				{
					// DBF width is 16; 15 decimals widens it to 31 with 4 decimals.
					if (isDbf)
					{
						fieldTypeName = "N";
						aDBStruct[i].FieldLen = 16u;
						if (aDBStruct[i].FieldDec == 15)
						{
							aDBStruct[i].FieldLen += 15u;
							aDBStruct[i].FieldDec = 4;
						}
					}
					else
					{
						fieldTypeName = "Double";
					}
				}
				else if (fieldType == AdsFieldType.Integer)
				{
					if (isDbf)
					{
						fieldTypeName = "N";
						aDBStruct[i].FieldLen = 10u;
					}
					else
					{
						fieldTypeName = "Integer";
					}
				}
				else if (fieldType == AdsFieldType.Numeric)
				{
					if (isDbf)
					{
						fieldTypeName = "N";
					}
					else
					{
						fieldTypeName = "Numeric";
						// ADT numeric width is at least 2.
						aDBStruct[i].FieldLen = Math.Max(2u, aDBStruct[i].FieldLen);
					}
				}
				else if (fieldType == AdsFieldType.CompactDate)
				{
					fieldTypeName = "CompactDate";
				}
				else if (fieldType == AdsFieldType.VarChar)
				{
					fieldTypeName = "VarChar";
				}
				else if (fieldType == AdsFieldType.Image)
				{
					fieldTypeName = "Image";
				}
				else if (fieldType == AdsFieldType.Binary)
				{
					fieldTypeName = "Binary";
				}
				else if (fieldType == AdsFieldType.ShortInt)
				{
					if (isDbf)
					{
						fieldTypeName = "N";
						aDBStruct[i].FieldLen = 5u;
					}
					else
					{
						fieldTypeName = "ShortInt";
					}
				}
				else if (fieldType == AdsFieldType.Time)
				{
					fieldTypeName = "Time";
				}
				else if (fieldType == AdsFieldType.TimeStamp || fieldType == AdsFieldType.ModTime)
				{
					fieldTypeName = ((!isDbf) ? "TimeStamp" : "C");
				}
				else if (fieldType == AdsFieldType.AutoInc)
				{
					fieldTypeName = ((!isDbf) ? "AutoInc" : "N");
				}
				else if (fieldType == AdsFieldType.Raw)
				{
					fieldTypeName = "Raw";
				}
				else if (fieldType == AdsFieldType.CurDouble)
				{
					fieldTypeName = "CurDouble";
				}
				else if (fieldType == AdsFieldType.RowVersion)
				{
					if (isDbf)
					{
						fieldTypeName = "N";
						aDBStruct[i].FieldLen = 16u;
						if (aDBStruct[i].FieldDec == 15)
						{
							aDBStruct[i].FieldLen += 15u;
							aDBStruct[i].FieldDec = 4;
						}
					}
					else
					{
						fieldTypeName = "Double";
					}
				}
				else if (fieldType == AdsFieldType.Long)
				{
					fieldTypeName = "Double";
				}
				else if (fieldType == AdsFieldType.Guid)
				{
					fieldTypeName = ((!isDbf) ? "Character" : "C");
					aDBStruct[i].FieldLen = 36u;
				}
				else
				{
					FTrace.WriteLine("Wrong fieldspec " + fieldType, Array.Empty<object>());
				}
				// String fields with length 0 are left out. Each entry is
				// "name,type,length,decimals" joined by ';', as in
				// "Name,Character,30,0;Qty,Integer,0,0".
				if (fieldType != AdsFieldType.String || aDBStruct[i].FieldLen > 0)
				{
					cStruct = cStruct + aDBStruct[i].FieldName + "," + fieldTypeName + "," + aDBStruct[i].FieldLen.ToString() + "," + aDBStruct[i].FieldDec.ToString();
					if (i < aDBStruct.Length - 1)
					{
						cStruct += ";";
					}
				}
			}
			// A managed connection gets the adjusted aDBStruct, overwrites any existing table, and
			// never uses cStruct.
			if (connection is ManagedAdsConnection managedAdsConnection)
			{
				return managedAdsConnection.CreateFreeTable(cFullPath, aDBStruct, overwrite: true) != null;
			}
			// Creates an ADT or CDX table with ANSI collation and proprietary locking, logs
			// cStruct when the call fails, and closes the new handle right away.
			sTableType = ((!isDbf) ? ACE32.ADS_ADT : ACE32.ADS_CDX);
			int errorCode = ACE32.AdsCreateTable(connection.Handle, cFullPath, "", sTableType, ACE32.ADS_ANSI, ACE32.ADS_PROPRIETARY_LOCKING, ACE32.ADS_IGNORERIGHTS, 0, cStruct, out phTable);
			if (errorCode != 0)
			{
				FTrace.WriteLine($"cStruct = {cStruct}", Array.Empty<object>());
			}
			ACE32.Assert(errorCode);
			ACE32.AdsCloseTable(phTable);
			ACE32.Assert(errorCode);
			return errorCode == 0;
		}

		public bool Delete()
		{
			if (File.Exists(cFullPath))
			{
				File.Delete(cFullPath);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Copies with overwrite and then deletes the source; returns false when the source is
		/// missing.
		/// </summary>
		public bool Move(string cFileName)
		{
			if (!File.Exists(cFullPath))
			{
				return false;
			}
			File.Copy(cFullPath, cFileName, overwrite: true);
			File.Delete(cFullPath);
			return true;
		}
	}
}
