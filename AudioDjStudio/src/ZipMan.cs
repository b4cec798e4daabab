using System;
using System.Windows;
using System.IO;


namespace AudioDjStudio
{
	/// <summary>
	/// Wrapper over the archive calls of the owning component. Every call is keyed on
	/// m_nFirstPlayerID, so only one archive is open at a time, and each result is stored in
	/// m_errorLast.
	/// </summary>
	public class ZipMan
	{
		private AudioDjStudio			m_djStudio;


		public ZipMan()
		{
		}

		/// <summary>
		/// Must be called before use; each method dereferences m_djStudio.
		/// </summary>
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio				= sender;
		}


		// Opens a ZiP file
		public enumErrorCodes	Open(string strZipFilePathname, string strPassword)
		{
			// The password is passed on as given; the later extract calls take their own password
			// argument.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipOpenFileW(m_djStudio.m_nFirstPlayerID, strZipFilePathname, strPassword);

			return m_djStudio.m_errorLast;
		}

		// Closes the opened ZiP file
		public enumErrorCodes	Close()
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipCloseFile(m_djStudio.m_nFirstPlayerID);

			return m_djStudio.m_errorLast;
		}

		// Gets the number of items in the ZiP file
		public enumErrorCodes	EntriesCountGet(ref int nCount)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipEntriesNumGet(m_djStudio.m_nFirstPlayerID, ref nCount);

			return m_djStudio.m_errorLast;
		}

		// Gets the name of an item of the ZiP file
		public string			EntryNameGet(int nEntryIndex, ref bool bIsDirectory)
		{		
			// Entry names use a private buffer of 1024 characters instead of the shared szBuffer,
			// so a name read here never disturbs a video-service result.
			int nBufferLength	= 1024;
			char[] szBuffer		= new char[nBufferLength];
			int err = m_djStudio.DJ.ZipEntryGetName(m_djStudio.m_nFirstPlayerID, nEntryIndex, ref bIsDirectory, szBuffer, ref nBufferLength);
			if (err != (int)enumErrorCodes.ERR_NOERROR)
			{
				// error
				m_djStudio.m_errorLast = (enumErrorCodes)err;
				return "";
			}
			else
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The buffer is cut at the first null character, and Trim() removes any spaces
				// around the name. An empty result together with an error in m_errorLast means
				// the call failed.
				String str = new String(szBuffer).Split('\0')[0];
				return (str.Trim());
			}
		}

		// Gets the size of an item of the ZiP file
		public enumErrorCodes	EntryUncompressedSizeGet(string strEntryName, ref int nSize)
		{
			// The size arrives as an int, which caps the entries it can report at int.MaxValue
			// bytes.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipEntryGetUncompressedSizeW(m_djStudio.m_nFirstPlayerID, strEntryName, ref nSize);

			return m_djStudio.m_errorLast;
		}

		// Extracts the specifed item from the ZiP file to a file
		public enumErrorCodes	EntryExtractToFile(string strEntryName, string strPassword, string strDestPath, bool bAddRelativePathToDest)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipEntryExtractW(m_djStudio.m_nFirstPlayerID, strEntryName, strPassword, strDestPath, bAddRelativePathToDest);

			return m_djStudio.m_errorLast;	
		}

		// Extracts the specifed item from the ZiP file to a memory buffer
		public enumErrorCodes	EntryExtractToMemory(string strEntryName, string strPassword, byte[] pBuffer, int nBufferLength)
		{
			// nBufferLength should be at least the size given by EntryUncompressedSizeGet, and
			// never more than pBuffer.Length.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipEntryExtractToMemoryW(m_djStudio.m_nFirstPlayerID, strEntryName, strPassword, pBuffer, nBufferLength);

			return m_djStudio.m_errorLast;
		}

		// Checks if the opened file is protected by password and or encryption
		public enumErrorCodes	IsProtected(ref bool bHasPassword, ref bool bHasEncryption)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipIsProtected(m_djStudio.m_nFirstPlayerID, ref bHasPassword, ref bHasEncryption);

			return m_djStudio.m_errorLast;
		}


		// Creates a new ZiP file
		public enumErrorCodes	Create(string strZipFilePathname, enumZipEncryptionTypes nEncryptionType, string strPassword, bool bReplaceExisting)
		{
			// The encryption type is narrowed to Int16 for the native call. The new archive is
			// written to disk by Save.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipCreateFileW(m_djStudio.m_nFirstPlayerID, strZipFilePathname, (Int16)nEncryptionType, strPassword, bReplaceExisting);

			return m_djStudio.m_errorLast;	
		}

		// Adds an item (File or Folder) to the ZiP file
		public enumErrorCodes	EntryAdd(string strSourcePath, bool bRecurseDirs, bool bAddExtraPath)
		{
			// bRecurseDirs decides whether subfolders are included when the source is a folder.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipEntryAddW(m_djStudio.m_nFirstPlayerID, strSourcePath, bRecurseDirs, bAddExtraPath);

			return m_djStudio.m_errorLast;	
		}

		// Adds an item in buffer to the ZiP file
		public enumErrorCodes	EntryAddFromMemory(string strEntryName, byte[] pBuffer, int nBufferLength)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipEntryAddFromMemory(m_djStudio.m_nFirstPlayerID, strEntryName, pBuffer, nBufferLength);

			return m_djStudio.m_errorLast;	
		}

		// Saves the ZiP file
		public enumErrorCodes	Save()
		{
			// Writes the added and removed entries to disk; call it after Create and the EntryAdd
			// or EntryRemove calls.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipSaveFile(m_djStudio.m_nFirstPlayerID);

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes	EntryRemove(string strEntryName)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.ZipEntryRemoveW(m_djStudio.m_nFirstPlayerID, strEntryName);

			return m_djStudio.m_errorLast;
		}
	}
}
