/*
 * Keeps persistent values as public fields, each paired with a file name in isolated storage: ten
 * high scores in two sets of five, four trophy values, an offline record number and two player
 * names. Each numeric field has its own save and load pair. The save method overwrites its file
 * with the field's four raw bytes, and the load method reads up to four bytes back into the field
 * only when the file exists. Fields keep their initializers until a load succeeds, so a fresh
 * install reports the defaults. The two names go through a BinaryWriter and BinaryReader in the
 * application-scoped store, and Delete clears only the score and trophy files.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;

namespace SuperKillerHornet
{
	/// <summary>
	/// No method here calls another, so callers choose which pairs run and when. Fields can be read
	/// and changed directly, and a change reaches disk only when the matching save method runs.
	/// </summary>
	public class SaveGame
	{
		#region Common variables

		// Offline rec
		public int OfflineRecInt;

		// Filename
		public string OfflineRecFileName = "OfflineRecSKH.Save";
		
		#endregion
		
		#region Timed

		/// <summary>
		/// 5000 is what Load leaves in place when SKH.Save is missing or empty; the fourth and
		/// fifth slots, and their timed counterparts below, start at 500 instead.
		/// </summary>
		public int highScore = 5000;
		public int highScore2 = 5000;
		public int highScore3 = 5000;
		public int highScore4 = 500;
		public int highScore5 = 500;
		/// <summary>
		/// Timed set, parallel to the five above; each value is kept in its own TimerSKHR file by
		/// the Tempus methods, so neither set overwrites the other.
		/// </summary>
		public int TempushighScore = 5000;
		public int TempushighScore2 = 5000;
		public int TempushighScore3 = 5000;
		public int TempushighScore4 = 500;
		public int TempushighScore5 = 500;

		// Name
		public string HighNameArcade = "Alex";
		/// <summary>
		/// Unlike every other value here, the names are stored as length-prefixed strings rather
		/// than four-byte integers.
		/// </summary>
		public string HighNameBlack = "Sam";
		/// <summary>
		/// These two files live in the application-scoped store, while every other file in this
		/// class uses the domain-scoped store, so a name must be loaded from the same scope it was
		/// saved to.
		/// </summary>
		public string ARCADENAME = "Name.Save";
		public string BLACKNAME = "Name2.Save";

		// Filename
		public string High1File = "SKH.Save";
		/// <summary>
		/// Each file name is used by one save and load pair and, for scores and trophies, by
		/// Delete; renaming one leaves any file already written under the old name unread.
		/// </summary>
		public string High2File = "SKH2.Save";
		public string High3File = "SKH3.Save";
		public string High4File = "SKH4.Save";
		public string High5File = "SKH5.Save";

		public string TempusHigh1File = "TimerSKHR.Save";
		public string TempusHigh2File = "TimerSKHR2.Save";
		public string TempusHigh3File = "TimerSKHR3.Save";
		public string TempusHigh4File = "TimerSKHR4.Save";
		public string TempusHigh5File = "TimerSKHR5.Save";
		#endregion
		
		#region My Friends
		// Whether each trophy is unlocked
		public int Trophy1Unlocked;
		/// <summary>
		/// Saved and loaded as whole ints through BitConverter, so any int value survives a round
		/// trip, not only 0 and 1.
		/// </summary>
		public int Trophy2Unlocked;
		public int Trophy3Unlocked;
		public int Trophy4Unlocked;
		
		// FileNames
		public string TROPHY1FILENAME = "SKHRTrophy.Save";
		public string TROPHY2FILENAME = "SKHRTrophy2.Save";
		public string TROPHY3FILENAME = "SKHRTrophy3.Save";
		public string TROPHY4FILENAME = "SKHRTrophy4.Save";
		#endregion
		
		/// <summary>
		/// Removes the five score files, the five timed score files and the four trophy files from
		/// the domain store; the two name files and the offline record file stay. Fields in memory
		/// are not reset, and a later load that finds no file leaves the current value rather than
		/// restoring the default.
		/// </summary>
		public void Delete()
		{
			//Delete saved filein isolated storage
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				// If any FileExists or DeleteFile call throws, the files after it in this order
				// are skipped, and the empty catch hides the failure from the caller.
				try
				{
					// A file that was never written is passed over, so it does not stop the
					// deletions after it.
					if (storageFolder.FileExists(High1File)) storageFolder.DeleteFile(High1File);
					if (storageFolder.FileExists(High2File)) storageFolder.DeleteFile(High2File);
					if (storageFolder.FileExists(High3File)) storageFolder.DeleteFile(High3File);
					if (storageFolder.FileExists(High4File)) storageFolder.DeleteFile(High4File);
					if (storageFolder.FileExists(High5File)) storageFolder.DeleteFile(High5File);
					
					if (storageFolder.FileExists(TempusHigh1File)) storageFolder.DeleteFile(TempusHigh1File);
					if (storageFolder.FileExists(TempusHigh2File)) storageFolder.DeleteFile(TempusHigh2File);
					if (storageFolder.FileExists(TempusHigh3File)) storageFolder.DeleteFile(TempusHigh3File);
					if (storageFolder.FileExists(TempusHigh4File)) storageFolder.DeleteFile(TempusHigh4File);
					if (storageFolder.FileExists(TempusHigh5File)) storageFolder.DeleteFile(TempusHigh5File);
					
					if (storageFolder.FileExists(TROPHY1FILENAME)) storageFolder.DeleteFile(TROPHY1FILENAME);
					if (storageFolder.FileExists(TROPHY2FILENAME)) storageFolder.DeleteFile(TROPHY2FILENAME);
					if (storageFolder.FileExists(TROPHY3FILENAME)) storageFolder.DeleteFile(TROPHY3FILENAME);
					if (storageFolder.FileExists(TROPHY4FILENAME)) storageFolder.DeleteFile(TROPHY4FILENAME);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// CreateFile replaces any existing file, so after this runs the file holds just the four
		/// bytes of OfflineRecInt. The store, declared with using, is disposed at method end, after
		/// the stream's block has closed.
		/// </summary>
		public void OfflineRecSave()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(OfflineRecFileName))
			{
				if (fileStream != null)
				{
					// BitConverter uses the machine's byte order; on a little-endian machine 5000
					// becomes 88 13 00 00, and the loaders read it back with the same order.
					var ByteArray = BitConverter.GetBytes(OfflineRecInt);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}
		
		/// <summary>
		/// Leaves OfflineRecInt unchanged when the file is missing or empty, so callers see
		/// whatever the field held before, 0 on a new instance.
		/// </summary>
		public void OfflineRecLoad()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(OfflineRecFileName))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(OfflineRecFileName, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							// A single Read may return fewer than four bytes. Any positive count
							// is accepted and unread positions stay zero, so on little-endian a
							// file holding only 88 13 still yields 0x1388, which is 5000.
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								OfflineRecInt = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Writes highScore to SKH.Save in the same four-byte layout as OfflineRecSave; Load
		/// depends on that exact layout.
		/// </summary>
		public void Save()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(High1File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(highScore);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}

		/// <summary>
		/// If SKH.Save is missing, highScore keeps its current value, which on a new instance is
		/// the 5000 initializer.
		/// </summary>
		public void Load()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(High1File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(High1File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							// At most four bytes are read, so anything after the first four in the
							// file is ignored.
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								highScore = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same create-and-write sequence as Save, for highScore2 and SKH2.Save.
		/// </summary>
		public void Save2()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(High2File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(highScore2);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}

		/// <summary>
		/// Same check, open and read sequence as Load, filling highScore2 from SKH2.Save.
		/// </summary>
		public void Load2()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(High2File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(High2File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								highScore2 = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Save, for highScore3 and SKH3.Save.
		/// </summary>
		public void Save3()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(High3File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(highScore3);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}

		/// <summary>
		/// Same pattern as Load, filling highScore3 from SKH3.Save.
		/// </summary>
		public void Load3()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(High3File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(High3File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								highScore3 = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Save, for highScore4 and SKH4.Save.
		/// </summary>
		public void Save4()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(High4File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(highScore4);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}

		/// <summary>
		/// On a missing file, highScore4 keeps its 500 initializer rather than the 5000 used by the
		/// first three slots.
		/// </summary>
		public void Load4()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(High4File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(High4File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								highScore4 = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Save, for highScore5 and SKH5.Save.
		/// </summary>
		public void Save5()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(High5File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(highScore5);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Load4; a missing or empty file leaves highScore5 at its current value,
		/// 500 on a new instance.
		/// </summary>
		public void Load5()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(High5File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(High5File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							if (bytesRead > 0)
							{
								highScore5 = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Timed counterpart of Save. It writes TempushighScore to its own file, so saving the SKH
		/// slots never touches it.
		/// </summary>
		public void TempusSave()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TempusHigh1File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(TempushighScore);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}

		/// <summary>
		/// Reads TempushighScore back in the same four-byte layout; a missing file keeps the 5000
		/// initializer on a new instance.
		/// </summary>
		public void TempusLoad()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TempusHigh1File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TempusHigh1File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								TempushighScore = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as TempusSave, for TempushighScore2.
		/// </summary>
		public void TempusSave2()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TempusHigh2File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(TempushighScore2);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}

		/// <summary>
		/// Same pattern as TempusLoad, filling TempushighScore2.
		/// </summary>
		public void TempusLoad2()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TempusHigh2File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TempusHigh2File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								TempushighScore2 = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as TempusSave, for TempushighScore3.
		/// </summary>
		public void TempusSave3()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TempusHigh3File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(TempushighScore3);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}

		/// <summary>
		/// Same pattern as TempusLoad, filling TempushighScore3.
		/// </summary>
		public void TempusLoad3()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TempusHigh3File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TempusHigh3File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								TempushighScore3 = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as TempusSave, for TempushighScore4.
		/// </summary>
		public void TempusSave4()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TempusHigh4File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(TempushighScore4);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}

		/// <summary>
		/// Same pattern as TempusLoad; on a new instance a missing file leaves TempushighScore4 at
		/// 500.
		/// </summary>
		public void TempusLoad4()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TempusHigh4File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TempusHigh4File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								TempushighScore4 = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as TempusSave, for TempushighScore5.
		/// </summary>
		public void TempusSave5()
		{
			// Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TempusHigh5File))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(TempushighScore5);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}
		
		/// <summary>
		/// Same check, open and read sequence as Load5, filling TempushighScore5; an empty file
		/// leaves the current value in place.
		/// </summary>
		public void TempusLoad5()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TempusHigh5File))
				{
					// Open up the file
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TempusHigh5File, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							if (bytesRead > 0)
							{
								TempushighScore5 = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Writes Trophy1Unlocked as four bytes. Delete removes this file too but does not zero the
		/// field.
		/// </summary>
		public void Trophy1Save()
		{
			//Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TROPHY1FILENAME))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(Trophy1Unlocked);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}
		
		/// <summary>
		/// A missing file leaves Trophy1Unlocked at its current value, which is 0 on a new instance
		/// because the field has no initializer.
		/// </summary>
		public void Trophy1Load()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TROPHY1FILENAME))
				{
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TROPHY1FILENAME, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								Trophy1Unlocked = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Trophy1Save, for Trophy2Unlocked.
		/// </summary>
		public void Trophy2Save()
		{
			//Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TROPHY2FILENAME))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(Trophy2Unlocked);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Trophy1Load, filling Trophy2Unlocked.
		/// </summary>
		public void Trophy2Load()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TROPHY2FILENAME))
				{
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TROPHY2FILENAME, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								Trophy2Unlocked = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Trophy1Save, for Trophy3Unlocked.
		/// </summary>
		public void Trophy3Save()
		{
			//Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TROPHY3FILENAME))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(Trophy3Unlocked);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Trophy1Load, filling Trophy3Unlocked.
		/// </summary>
		public void Trophy3Load()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TROPHY3FILENAME))
				{
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TROPHY3FILENAME, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								Trophy3Unlocked = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Trophy1Save, for Trophy4Unlocked.
		/// </summary>
		public void Trophy4Save()
		{
			//Save
			using IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain();
			using (IsolatedStorageFileStream fileStream = storageFolder.CreateFile(TROPHY4FILENAME))
			{
				if (fileStream != null)
				{
					var ByteArray = BitConverter.GetBytes(Trophy4Unlocked);
					fileStream.Write(ByteArray, 0, ByteArray.Length);
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Trophy1Load, filling Trophy4Unlocked; a one- to three-byte file fills
		/// only the low-order bytes on little-endian.
		/// </summary>
		public void Trophy4Load()
		{
			using (IsolatedStorageFile storageFolder = IsolatedStorageFile.GetUserStoreForDomain())
			{
				if (storageFolder.FileExists(TROPHY4FILENAME))
				{
					using (IsolatedStorageFileStream fileStream = storageFolder.OpenFile(TROPHY4FILENAME, FileMode.Open))
					{
						if (fileStream != null)
						{
							byte[] ByteArray = new byte[4];
							int bytesRead = fileStream.Read(ByteArray, 0, 4);
							
							if (bytesRead > 0)
							{
								Trophy4Unlocked = BitConverter.ToInt32(ByteArray, 0);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Runs in two steps, each with its own store handle: first any existing name file is
		/// removed, then a new one is created and written.
		/// </summary>
		public void SaveNameArcade()
		{
			using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication())
			{
				if(storage.FileExists(ARCADENAME))
				{
					storage.DeleteFile(ARCADENAME);
				}
			}
			{
				// The store is released when this block ends. Closing the writer is the only
				// thing here that closes the stream.
				using IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication();
				FileStream stream
					= storage.OpenFile(ARCADENAME, FileMode.Create);
				BinaryWriter writer
					= new BinaryWriter(stream);
				// BinaryWriter writes a length prefix and then the UTF-8 bytes, so "Alex" takes
				// five bytes: 04, then A, l, e, x. A null name makes Write throw
				// ArgumentNullException.
				writer.Write(HighNameArcade);
				// Close flushes the writer's buffered bytes to the stream before closing it, so
				// the name is on disk before the store handle is released.
				writer.Close();
			}
		}
		
		/// <summary>
		/// Reads back what SaveNameArcade wrote; when the file is missing, HighNameArcade keeps its
		/// current value, "Alex" on a new instance.
		/// </summary>
		public void LoadNameArcade()
		{
			using IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication();
		
			if (storage.FileExists(ARCADENAME))
			{
				using IsolatedStorageFileStream stream = new IsolatedStorageFileStream(
					ARCADENAME, FileMode.Open, storage
				);
				BinaryReader reader = new BinaryReader(stream);

				// ReadString expects the length prefix BinaryWriter wrote. An empty file, or one
				// shorter than its prefix claims, makes it throw EndOfStreamException, which this
				// method does not catch.
				HighNameArcade = reader.ReadString();
				reader.Close();
			}
		}
		
		/// <summary>
		/// Same delete-then-create sequence as SaveNameArcade, for HighNameBlack in Name2.Save; the
		/// writer's Close again closes the stream.
		/// </summary>
		public void SaveNameBlack()
		{
			using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication())
			{
				if(storage.FileExists(BLACKNAME))
				{
					storage.DeleteFile(BLACKNAME);
				}
			}
			{
				using IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication();
				FileStream stream
					= storage.OpenFile(BLACKNAME, FileMode.Create);
				BinaryWriter writer
					= new BinaryWriter(stream);
				writer.Write(HighNameBlack);
				writer.Close();
			}
		}
		
		/// <summary>
		/// Mirror of LoadNameArcade; on a new instance with no file, HighNameBlack stays "Sam".
		/// </summary>
		public void LoadNameBlack()
		{
			using IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication();
		
			if (storage.FileExists(BLACKNAME))
			{
				using IsolatedStorageFileStream stream = new IsolatedStorageFileStream(
					BLACKNAME, FileMode.Open, storage
				);
				BinaryReader reader = new BinaryReader(stream);

				// Needs a file written by BinaryWriter.Write(string), as SaveNameBlack produces; a
				// file in the four-byte integer layout would be read as a length prefix.
				HighNameBlack = reader.ReadString();
				reader.Close();
			}
		}
	}
}
