/*
 * Downloads, caches, loads and unloads Unity asset bundles for several asset groups, each
 * described by its own AssetBundleManifest. Public request methods add TaskRequest entries to a
 * queue, and Update turns them into at most five TaskSequence coroutines that are stepped once per
 * call. Each sequence chains smaller tasks: download, write to disk, decode, and create a bundle
 * from memory or from file. Its callback then records an error or registers the loaded bundle with
 * a reference count. Synchronous and asynchronous asset handlers read those registered bundles,
 * and the unload methods release them along with the dependency lists kept for in-memory loads.
 */
using System;
using System.Security;
using UnityEngine;
using System.Collections;
using System.IO;
using Ionic;
using Ionic.Zip;
using Ionic.Zlib;
using System.Collections.Generic;
using UnityEngine.UI;
using UniLinq;




/// <summary>
/// Singleton that owns every queue, running task and loaded bundle below, so the nested task
/// classes reach shared state and paths through bsSingleton&lt;bsAssetBundle&gt;.Instance.
/// </summary>
public sealed class bsAssetBundle : bsSingleton<bsAssetBundle>
{
	public static readonly string WINDOWS_PATH = "windows";
	public static readonly string IOS_PATH = "iphone";
	public static readonly string ANDROID_PATH = "android";

	public static string MANIFEST_ASSET_NAME = "assetbundlemanifest";

	public static bool IsAppleReviewVersion
	{
		// True whenever bsNetDefine.REDIRECT_SERVER holds a non-empty string.
		get { return !string.IsNullOrEmpty(bsNetDefine.REDIRECT_SERVER); }
	}

	public static string DownloadLocalPath
	{
		// Root under the platform's persistent data folder, with a trailing slash; AssetsLocalPath
		// appends the group directory to it.
		get { return Application.persistentDataPath + "/"; }
	}

	public static string DownloadServerRoot
	{
		get {
            if (bsNetDefine.ENV == "prd")
            {
                return bsNetDefine.RESOURCE_ROOT + "resource/";
            }
            else
            {
                return bsNetDefine.RESOURCE_ROOT + "resource/";
            }
	    }
	}

	public static string DownloadServerPath
	{
		get
		{
			string platformPath = IOS_PATH;
			platformPath = ANDROID_PATH;
			// TaskDownload builds its URL from this value plus the manifest-hashed bundle name.
			return DownloadServerRoot + platformPath + "/";
		}
	}

	public static string PlatformPath
	{
		get
		{
			string platformPath = IOS_PATH;
			platformPath = ANDROID_PATH;
			return platformPath;
		}
	}

	//.. Codec(3) ...................................................................

	public abstract class Codec
	{
		/// <summary>
		/// The values are stored as strings through ToString, so Codec.Error holds "DECODER" or
		/// "ENCODER", and it stays null on success.
		/// </summary>
		public enum ERROR_CODE
		{
			DECODER,
			ENCODER,
		}
		public string Error { get; protected set; }
		public byte[] Bytes { get; protected set; }
		public abstract IEnumerator Execute(byte[] srcBytes);
	}
	public sealed class Decoder : Codec
	{
		/// <summary>
		/// Gunzips srcBytes in TEMPORARY_BUFF_SIZE chunks and AES-decrypts the result into Bytes.
		/// If the gzip stream cannot be created or read, it falls back to AES-decrypting srcBytes
		/// as they are. Only a failed write to the output stream sets Error, and Bytes stays null
		/// in that case.
		/// </summary>
		public override IEnumerator Execute(byte[] srcBytes)
		{
			int size = 0;
			byte[] buff = new byte[TEMPORARY_BUFF_SIZE];

			using (MemoryStream istream = new MemoryStream(srcBytes))
			using (MemoryStream ostream = new MemoryStream())
			{
				GZipStream gzstream = null;
				try
				{
					// A failure here means the input is not treated as gzip data; the catch
					// decrypts the raw input and ends the routine at once.
					gzstream = new GZipStream(istream, Ionic.Zlib.CompressionMode.Decompress);
				}
				catch
				{
					byte[] byteDecoded = bsAssetEncryption.DecryptAES(srcBytes);
					this.Bytes = byteDecoded;

		            yield break;
				}

				while (true)
				{
					try
					{
						// A read that throws partway is handled like the constructor failure:
						// everything decompressed so far is discarded and the untouched srcBytes
						// are decrypted instead.
						if ((size = gzstream.Read(buff, 0, buff.Length)) <= 0) break;

					}
					catch
					{
						byte[] byteDecoded = bsAssetEncryption.DecryptAES(srcBytes);
						this.Bytes = byteDecoded;

						yield break;
					}

					try
					{
						ostream.Write(buff, 0, size);
					}
					catch (SystemException e)
					{
						NativeLog.nPrintE( e.ToString() );
						this.Error = ERROR_CODE.DECODER.ToString();
						yield break;
					}

					// The routine yields once per chunk, so a caller that steps it once per frame
					// spreads large inputs over several frames; 1 MB takes about 8 steps at 128 KB
					// each.
					yield return null;
				}

				gzstream.Close();

                // Decryption runs on the fully decompressed data, which makes this the reverse of
                // Encoder: gzip is removed first, then AES.
                byte[] byteDec = bsAssetEncryption.DecryptAES(ostream.ToArray());

                this.Bytes = byteDec;
			}
		}
	}
	public sealed class Encoder : Codec
	{
		/// <summary>
		/// AES-encrypts srcBytes first and then gzips the ciphertext in chunks, yielding after each
		/// chunk. Bytes is set only when every write succeeds.
		/// </summary>
		public override IEnumerator Execute(byte[] srcBytes)
		{
			int size = 0;
			byte[] buff = new byte[TEMPORARY_BUFF_SIZE];

            byte[] byteEnc = bsAssetEncryption.EncryptAES(srcBytes);

			using (MemoryStream istream = new MemoryStream(byteEnc))
			using (MemoryStream ostream = new MemoryStream())
			using ( GZipStream gzstream = new GZipStream(ostream, Ionic.Zlib.CompressionMode.Compress, true) )
			{
				while ((size = istream.Read(buff, 0, buff.Length)) > 0)
				{
					try
					{
						gzstream.Write(buff, 0, size);
					}
					catch (SystemException e)
					{
						NativeLog.nPrintE( e.ToString() );
						this.Error = ERROR_CODE.ENCODER.ToString();
						yield break;
					}

					yield return null;
				}

				// Closing flushes the remaining compressed data and the gzip trailer into ostream;
				// reading ostream before this point would give an incomplete stream.
				gzstream.Close();
				this.Bytes = ostream.ToArray();
			}
		}
	}

//.. Task(3) ...................................................................

	private abstract class Task
	{
		/// <summary>
		/// Error codes for the file tasks, stored in Error through ToString; a null Error means
		/// success.
		/// </summary>
		public enum ERROR_CODE
		{
			RW_FILE_FORMAT,
			LOCAL_FILE_READ,
			LOCAL_FILE_WRITE,
		}
		public string Error { get; protected set; }
		public abstract void Destroy();
	}
    // AssetBundleCreateRequest
	private sealed class TaskCreate : Task
	{
		/// <summary>
		/// Holds the pending or finished Unity load request; Destroy clears it and may unload the
		/// resulting bundle.
		/// </summary>
		private AssetBundleCreateRequest m_assetBundleCreateRequest = null;

		/// <summary>
		/// Null until a Routine has started; after isDone it is the created bundle, or null if
		/// Unity could not create one.
		/// </summary>
		public AssetBundle AssetBundle { get { return m_assetBundleCreateRequest == null ? null : m_assetBundleCreateRequest.assetBundle; } }
		/// <summary>
		/// Decides whether Destroy unloads the bundle. Sequences set it to false after a successful
		/// create so that the bundle outlives this task and passes to their callback.
		/// </summary>
		public bool DestroyWithAssetBundleUnload { get; set; }

		public TaskCreate()
		{
		}
		/// <summary>
		/// Unload(false) releases the bundle's data but keeps any assets already loaded from it.
		/// </summary>
		public override void Destroy()
		{
			if (m_assetBundleCreateRequest != null)
			{
				if (m_assetBundleCreateRequest.assetBundle != null && DestroyWithAssetBundleUnload)
				{
					m_assetBundleCreateRequest.assetBundle.Unload(false);
				}
				m_assetBundleCreateRequest = null;
			}
		}
		/// <summary>
		/// Creates a bundle asynchronously from bytes that are already decoded, and finishes once
		/// Unity reports isDone.
		/// </summary>
		public IEnumerator Routine(byte[] srcBytes)
		{
            NativeLog.nPrintI("<color=blue>TaskCreate Routine START </color>");

			// Set to true before loading, so destroying the task before the owner takes the bundle
			// also unloads it.
			DestroyWithAssetBundleUnload = true;
			m_assetBundleCreateRequest = AssetBundle.LoadFromMemoryAsync(srcBytes);

			while (!m_assetBundleCreateRequest.isDone)
			{
                NativeLog.nPrintI("<color=blue>Wait for LoadFromMemoryAsync progress:[" + m_assetBundleCreateRequest.progress * 100.0f + "%] isDone:" + m_assetBundleCreateRequest.isDone  + "</color>");
				yield return null;
			}

            NativeLog.nPrintI("<color=blue>TaskCreate Routine END</color>");
		}

        /// <summary>
        /// Creates a bundle from the local cached file for the lower-cased name, so the file must
        /// already exist under its hashed name. This overload does not touch
        /// DestroyWithAssetBundleUnload.
        /// </summary>
        public IEnumerator Routine(int groupIdx, string assetBundleName)
        {
            NativeLog.nPrintI("<color=blue>TaskCreate Routine START </color>");


            string localPath = bsSingleton<bsAssetBundle>.Instance.GetAssetBundleLocalPath(groupIdx, assetBundleName.ToLower());

            m_assetBundleCreateRequest = AssetBundle.LoadFromFileAsync(localPath);

            while (!m_assetBundleCreateRequest.isDone)
            {
                NativeLog.nPrintI("<color=blue>Wait for LoadFromFileAsync progress:[" + m_assetBundleCreateRequest.progress * 100.0f + "%] isDone:" + m_assetBundleCreateRequest.isDone + "</color>");
                yield return null;
            }

            NativeLog.nPrintI("<color=blue>TaskCreate Routine END</color>");
        }
	}
    // WWW
	private sealed class TaskDownload : Task
	{
		/// <summary>
		/// The WWW of the latest attempt; Bytes reads straight through it, so its data is gone once
		/// Destroy disposes it.
		/// </summary>
		private WWW m_www = null;

		public byte[] Bytes { get { return m_www == null ? null : m_www.bytes; } }

		public TaskDownload()
		{
		}
		public override void Destroy()
		{
			if (m_www != null)
			{
				m_www.Dispose();
				m_www = null;
			}
		}
		/// <summary>
		/// Downloads DownloadServerPath plus the hashed name and retries on error. retryCount
		/// starts at Max(1, 5) = 5, and the pre-decrement test runs with 4, 3, 2, 1 and 0, which
		/// gives five attempts in all. Error stays set only if every attempt failed.
		/// </summary>
		public IEnumerator Routine(int groupIdx, string assetBundleName)
		{
         	int retryCount = Math.Max(1, DOWNLOAD_RETRAY_MAX);
            string downloadPath = string.Format("{0}{1}", DownloadServerPath, bsSingleton<bsAssetBundle>.Instance.GetAssetBundleNameWithHash(groupIdx, assetBundleName));

            while(0 <= --retryCount)
			{
				m_www = new WWW(downloadPath);
				// Error is cleared for each attempt, so only the outcome of the last request is
				// kept.
				Error = null;

				while (!m_www.isDone)
				{
					yield return null;
				}

				Error = m_www.error;

				if(Error == null){
					break;
				}
			}
		}
	}
    // Mono.IO.File Stream
	private sealed class TaskLocalRead : Task
	{
		/// <summary>
		/// Filled only when the whole file was copied; it stays null if opening or copying fails.
		/// </summary>
		public byte[] Bytes { get; private set; }

		public TaskLocalRead()
		{
		}
		public override void Destroy()
		{
			if (Bytes != null)
			{
				Bytes = null;
			}
		}

		/// <summary>
		/// Copies the lower-cased local file into memory in chunks, yielding after each one.
		/// Failures are only logged: Error is never set here, so callers must check Bytes for null.
		/// </summary>
		public IEnumerator Routine(int groupIdx, string assetBundleName)
		{
			int size = 0;
			byte[] buff = new byte[TEMPORARY_BUFF_SIZE];

            string localPath = bsSingleton<bsAssetBundle>.Instance.GetAssetBundleLocalPath(groupIdx, assetBundleName.ToLower());

			FileStream istream = null;
			try
			{
				// An open failure ends the routine before the try/finally below, which is why that
				// finally can close istream without a null check.
				istream = new FileStream(localPath, FileMode.Open);
			}
			catch (SystemException e)
			{
				NativeLog.nPrintE( e.ToString() );
				yield break;
			}

			try
			{
				using (MemoryStream ostream = new MemoryStream())
				{
					while ((size = istream.Read(buff, 0, buff.Length)) > 0)
					{
						try
						{
							ostream.Write(buff, 0, size);
						}
						catch (SystemException e)
						{
							NativeLog.nPrintE( e.ToString() );
							yield break;
						}

						yield return null;
					}

					Bytes = ostream.ToArray();
				}
			}
			finally
			{
				istream.Close();
			}
		}
	}

    // Mono.IO.File Stream
	private sealed class TaskLocalWrite : Task
	{
        /// <summary>
        /// Only used by WriteRaw while it extracts the embedded text asset; Destroy unloads its
        /// bundle if the task is stopped partway.
        /// </summary>
        AssetBundleCreateRequest m_assetBundleCreateRequest = null;

		public TaskLocalWrite()
		{
		}
		public override void Destroy()
		{
			if (m_assetBundleCreateRequest != null)
			{
                if (m_assetBundleCreateRequest.assetBundle != null)
                {
                    m_assetBundleCreateRequest.assetBundle.Unload(false);
                }

				m_assetBundleCreateRequest = null;
			}
		}

		/// <summary>
		/// Saves downloaded bytes to the group's cache folder under the hashed name. Names that
		/// IsRawFile accepts are unpacked first; all others are written exactly as received.
		/// </summary>
		public IEnumerator Routine(int groupIdx , string assetBundleName, byte[] srcBytes)
		{
            string localPath = bsSingleton<bsAssetBundle>.Instance.GetAssetBundleLocalPath(groupIdx, assetBundleName);

            IEnumerator writeRoutine;
            if (IsRawFile(assetBundleName))
			{
				writeRoutine = WriteRaw(localPath, srcBytes);
			}
			else
			{
				writeRoutine = Write(localPath, srcBytes);
			}

            // Stepping the inner routine by hand and yielding null keeps one outer step equal to
            // one inner step.
            while (writeRoutine.MoveNext())
            {
                yield return null;
            }
		}
        //.............................................................................
        // 素のアセットバンドルのみの保存を行う
        //.............................................................................
        private IEnumerator WriteRaw(string localPath, byte[] srcBytes)
		{
            // Unity must be able to load srcBytes as a plain bundle. The bundle is unloaded as
            // soon as its text assets have been read.
            m_assetBundleCreateRequest = AssetBundle.LoadFromMemoryAsync(srcBytes);

            while (!m_assetBundleCreateRequest.isDone)
            {
                yield return null;
            }

            AssetBundle ab = m_assetBundleCreateRequest.assetBundle;
            TextAsset[] tx = ab.LoadAllAssets<TextAsset>();
            ab.Unload(false);
            m_assetBundleCreateRequest = null;

            // The bundle must contain exactly one TextAsset; with zero or several, Error is set to
            // RW_FILE_FORMAT and nothing is written.
            if (tx.Length != 1)
			{
				NativeLog.nPrintE( ERROR_CODE.RW_FILE_FORMAT.ToString() );
				Error = ERROR_CODE.RW_FILE_FORMAT.ToString();

				yield break;
			}

            // Writing to "<path>.tmp" first means the final path changes only after a complete
            // write.
            string tempPath = localPath + ".tmp";
            using (MemoryStream istream = new MemoryStream(tx[0].bytes))
			using (FileStream ostream = new FileStream(tempPath, FileMode.Create))
			{
				int size = 0;
				byte[] buff = new byte[TEMPORARY_BUFF_SIZE];

				while ((size = istream.Read(buff, 0, buff.Length)) > 0)
				{
					try
					{
						ostream.Write(buff, 0, size);
					}
					catch (SystemException e)
					{
						NativeLog.nPrintE( e.ToString() );
						Error = ERROR_CODE.LOCAL_FILE_WRITE.ToString();
						yield break;
					}

					yield return null;
				}
			}
			// File.Move fails if the destination exists, so any older file at the final path is
			// deleted before the temp file is moved into place.
			if (File.Exists(localPath))
			{
				File.Delete(localPath);
			}
			File.Move(tempPath, localPath);
		}
		/// <summary>
		/// Writes srcBytes through the same temp-file-then-move steps as WriteRaw, without any
		/// unpacking. On a write error the temp file is left behind and the final path is
		/// untouched.
		/// </summary>
		private IEnumerator Write(string localPath, byte[] srcBytes)
		{
			string tempPath = localPath + ".tmp";
			using (MemoryStream istream = new MemoryStream(srcBytes))
			using (FileStream ostream = new FileStream(tempPath, FileMode.Create))
			{
				int size = 0;
				byte[] buff = new byte[TEMPORARY_BUFF_SIZE];

				while ((size = istream.Read(buff, 0, buff.Length)) > 0)
				{
					try
					{
						ostream.Write(buff, 0, size);
					}
					catch (SystemException e)
					{
						NativeLog.nPrintE( e.ToString() );
						Error = ERROR_CODE.LOCAL_FILE_WRITE.ToString();
						yield break;
					}

					yield return null;
				}
			}
			if (File.Exists(localPath))
			{
				File.Delete(localPath);
			}
			File.Move(tempPath, localPath);
		}
	}

//.. TaskSequence(4) ...................................................................

    private abstract class TaskSequence : Task
    {
        /// <summary>
        /// The sequence's main coroutine, set by each subclass constructor; null once it has run to
        /// its end.
        /// </summary>
        protected IEnumerator m_routine;
        protected string m_assetBundleName;

        protected TaskSequence(string assetBundleName)
        {
            m_assetBundleName = assetBundleName;
            Error = null;
        }
        /// <summary>
        /// Advances the coroutine by one step. It returns true while work remains and false once
        /// the routine has finished, and bsAssetBundle.Update then destroys the task and removes
        /// it.
        /// </summary>
        public bool Update()
        {
            if (m_routine != null && !m_routine.MoveNext())
            {
                m_routine = null;
            }

            return (m_routine != null);
        }
    }
        /// <summary>
        /// Downloads a bundle and saves it to the local cache without loading it, then reports
        /// (name, error) to its callback.
        /// </summary>
        private sealed class TaskSeqDownloadToLocal : TaskSequence
	{
		private Action<string, string> m_callback;
		private TaskDownload m_taskDownload;
		private TaskLocalWrite m_taskLocalWrite;

        /// <summary>
        /// Group index used for the manifest hash, the download URL and the local folder.
        /// </summary>
        private int m_groupIdx = Table.eAssetGroupTable.NULL;

        public TaskSeqDownloadToLocal(int groupIdx , string assetBundleName, Action<string, string> callback)
            : base(assetBundleName)
        {
            m_groupIdx = groupIdx;
			m_routine = Routine();
			m_callback = callback;
		}
		public override void Destroy()
		{
			if (m_taskDownload != null)
			{
				m_taskDownload.Destroy();
				m_taskDownload = null;
			}
			if (m_taskLocalWrite != null)
			{
				m_taskLocalWrite.Destroy();
				m_taskLocalWrite = null;
			}
		}
		/// <summary>
		/// Each stage runs only if the previous one left Error null, and the callback runs in every
		/// case, so a download failure still counts as a completed task.
		/// </summary>
		private IEnumerator Routine()
		{
			byte[] bytes = null;

			m_taskDownload = new TaskDownload();
			{
				var Routine = m_taskDownload.Routine(m_groupIdx , m_assetBundleName);
				while (Routine.MoveNext())
				{
					yield return null;
				}
			}
			// Bytes is read before Destroy because Destroy disposes the WWW that backs it.
			bytes = m_taskDownload.Bytes;
			Error = m_taskDownload.Error;
			m_taskDownload.Destroy();
			m_taskDownload = null;

			if (Error == null)
			{
				m_taskLocalWrite = new TaskLocalWrite();
                var Routine = m_taskLocalWrite.Routine(m_groupIdx , m_assetBundleName, bytes);
				while (Routine.MoveNext())
				{
					yield return null;
				}
				Error = m_taskLocalWrite.Error;
				m_taskLocalWrite.Destroy();
				m_taskLocalWrite = null;
			}

			// The callback is cleared after its call, so it fires at most once per sequence.
			if (m_callback != null)
			{
				m_callback(m_assetBundleName, Error);
				m_callback = null;
			}
		}
	}
    /// <summary>
    /// Downloads a bundle, saves it locally, then decodes the downloaded bytes and loads a bundle
    /// from them, passing that bundle to its callback.
    /// </summary>
    private sealed class TaskSeqDownloadToLocalAndMemory : TaskSequence
    {
        private Action<string, string, AssetBundle> m_callback;
        private TaskDownload m_taskDownload;
        private TaskLocalWrite m_taskLocalWrite;
        private TaskCreate m_taskCreate;

        private int m_groupIdx = Table.eAssetGroupTable.NULL;

        public TaskSeqDownloadToLocalAndMemory(int groupIdx, string assetBundleName, Action<string, string, AssetBundle> callback)
            : base(assetBundleName)
        {
            m_groupIdx = groupIdx;
            m_routine = Routine();
            m_callback = callback;
        }
        public override void Destroy()
        {
            if (m_taskDownload != null)
            {
                m_taskDownload.Destroy();
                m_taskDownload = null;
            }
            if (m_taskLocalWrite != null)
            {
                m_taskLocalWrite.Destroy();
                m_taskLocalWrite = null;
            }
            if (m_taskCreate != null)
            {
                m_taskCreate.Destroy();
                m_taskCreate = null;
            }
        }
        private IEnumerator Routine()
        {
            AssetBundle assetBundle = null;
            byte[] bytes = null;

            m_taskDownload = new TaskDownload();
            {
                var Routine = m_taskDownload.Routine(m_groupIdx, m_assetBundleName);
                while (Routine.MoveNext())
                {
                    yield return null;
                }
            }
            bytes = m_taskDownload.Bytes;
            Error = m_taskDownload.Error;
            m_taskDownload.Destroy();
            m_taskDownload = null;

            if (Error == null)
            {
                m_taskLocalWrite = new TaskLocalWrite();
                var Routine = m_taskLocalWrite.Routine(m_groupIdx, m_assetBundleName, bytes);
                while (Routine.MoveNext())
                {
                    yield return null;
                }
                Error = m_taskLocalWrite.Error;
                m_taskLocalWrite.Destroy();
                m_taskLocalWrite = null;
            }
            // Decoding works on the bytes from the download and not on the saved file, so for raw
            // names what is cached and what is loaded can differ.
            if (Error == null)
            {
                var decoder = new Decoder();
                var Routine = decoder.Execute(bytes);
                while (Routine.MoveNext())
                {
                    yield return null;
                }
                bytes = decoder.Bytes;
                Error = decoder.Error;
            }
            if (Error == null)
            {
                m_taskCreate = new TaskCreate();
                var Routine = m_taskCreate.Routine(bytes);
                while (Routine.MoveNext())
                {
                    yield return null;
                }
                assetBundle = m_taskCreate.AssetBundle;
                // Turning off unload-on-destroy before Destroy hands the bundle to the callback,
                // where it is registered with a reference count of 1.
                m_taskCreate.DestroyWithAssetBundleUnload = false;
                m_taskCreate.Destroy();
                m_taskCreate = null;
            }

            if (m_callback != null)
            {
                m_callback(m_assetBundleName, Error, assetBundle);
                m_callback = null;
            }
        }
    }
    /// <summary>
    /// Same as the previous sequence but with no local write: download, decode, create from memory,
    /// then callback.
    /// </summary>
    private sealed class TaskSeqDownloadToMemory : TaskSequence
	{
		private Action<string, string, AssetBundle> m_callback;
		private TaskDownload m_taskDownload;
		private TaskCreate m_taskCreate;
        private int m_groupIdx = Table.eAssetGroupTable.NULL;

        public TaskSeqDownloadToMemory(int groupIdx, string assetBundleName, Action<string, string, AssetBundle> callback)
            : base(assetBundleName)
        {
            m_groupIdx = groupIdx;
            m_routine = Routine();
			m_callback = callback;
		}
		public override void Destroy()
		{
			if (m_taskDownload != null)
			{
				m_taskDownload.Destroy();
				m_taskDownload = null;
			}
			if (m_taskCreate != null)
			{
				m_taskCreate.Destroy();
				m_taskCreate = null;
			}
		}
		private IEnumerator Routine()
		{
			AssetBundle assetBundle = null;
			byte[] bytes = null;

			m_taskDownload = new TaskDownload();
			{
				var Routine = m_taskDownload.Routine(m_groupIdx , m_assetBundleName);
				while (Routine.MoveNext())
				{
					yield return null;
				}
			}
			bytes = m_taskDownload.Bytes;
			Error = m_taskDownload.Error;
			m_taskDownload.Destroy();
			m_taskDownload = null;

			if (Error == null)
			{
				var decoder = new Decoder();
				var Routine = decoder.Execute(bytes);
				while (Routine.MoveNext())
				{
					yield return null;
				}
				bytes = decoder.Bytes;
				Error = decoder.Error;
			}
			if (Error == null)
			{
				m_taskCreate = new TaskCreate();
				var Routine = m_taskCreate.Routine(bytes);
				while (Routine.MoveNext())
				{
					yield return null;
				}
				assetBundle = m_taskCreate.AssetBundle;
				m_taskCreate.DestroyWithAssetBundleUnload = false;
				m_taskCreate.Destroy();
				m_taskCreate = null;
			}

			if (m_callback != null)
			{
				m_callback(m_assetBundleName, Error, assetBundle);
				m_callback = null;
			}
		}
	}

    /// <summary>
    /// Loads an already cached file straight into a bundle with LoadFromFileAsync; nothing is
    /// downloaded or decoded.
    /// </summary>
    private sealed class TaskSeqLocalToMemory : TaskSequence
    {
        private Action<string, string, AssetBundle> m_callback;
        private TaskLocalRead m_taskLocalRead;
        private TaskCreate m_taskCreate;
        private int m_groupIdx = Table.eAssetGroupTable.NULL;
        public TaskSeqLocalToMemory(int groupIdx, string assetBundleName, Action<string, string, AssetBundle> callback)
            : base(assetBundleName)
        {
            m_groupIdx = groupIdx;
            m_routine = Routine();
            m_callback = callback;
        }
        public override void Destroy()
        {
            if (m_taskLocalRead != null)
            {
                m_taskLocalRead.Destroy();
                m_taskLocalRead = null;
            }
            if (m_taskCreate != null)
            {
                m_taskCreate.Destroy();
                m_taskCreate = null;
            }
        }
        private IEnumerator Routine()
        {
            AssetBundle assetBundle = null;

            // Error is always null here because the base constructor clears it and nothing sets it
            // before this point.
            if (Error == null)
            {
                NativeLog.nPrintI("<color=#ff00ff>" + m_assetBundleName + " create assetbundle START </color>");

                m_taskCreate = new TaskCreate();
                var Routine = m_taskCreate.Routine(m_groupIdx, m_assetBundleName);
                while (Routine.MoveNext())
                {
                    yield return null;
                }
                assetBundle = m_taskCreate.AssetBundle;
                // A null bundle, for example when the cached file is missing, is reported as
                // LOCAL_FILE_READ, which the callback stores in TaskErrors.
                if (assetBundle == null)
                {
                    Error = ERROR_CODE.LOCAL_FILE_READ.ToString();
                }
                m_taskCreate.DestroyWithAssetBundleUnload = false;
                m_taskCreate.Destroy();
                m_taskCreate = null;

                NativeLog.nPrintI("<color=#ff00ff>" + m_assetBundleName + " create assetbundle END </color>");
            }



            if (m_callback != null)
            {
                m_callback(m_assetBundleName, Error, assetBundle);
                m_callback = null;
            }
        }
    }
//.. TaskRequest ...................................................................

	sealed private class TaskRequest
	{
		/// <summary>
		/// Chooses which TaskSequence subclass Update builds. Only DOWNLOAD_TO_LOCAL leaves the
		/// bundle unloaded; see IsTaskSeqTypeToMemory.
		/// </summary>
		public enum SEQ
		{
			DOWNLOAD_TO_LOCAL,
			DOWNLOAD_TO_LOCAL_AND_MEMORY,
			DOWNLOAD_TO_MEMORY,
			LOCAL_TO_MEMORY,
		};

		public string AssetBundleName { get; private set; }
		public SEQ SeqType { get; private set; }

        /// <summary>
        /// Passed on to the sequence so that it resolves hashes and paths in the right group's
        /// manifest.
        /// </summary>
        public int _groupIdx = Table.eAssetGroupTable.NULL;

		public TaskRequest(int groupIdx ,string assetBundleName, SEQ seqType)
		{
            _groupIdx = groupIdx;
			AssetBundleName = assetBundleName;
			SeqType = seqType;
		}

		/// <summary>
		/// Two requests count as equal when their bundle names match, whatever their group or SEQ.
		/// So if "a" is queued as DOWNLOAD_TO_LOCAL and again as DOWNLOAD_TO_MEMORY, Distinct keeps
		/// only the first one.
		/// </summary>
		public sealed class Comparer : EqualityComparer<TaskRequest>
		{
			public override bool Equals(TaskRequest lhs, TaskRequest rhs) { return lhs.AssetBundleName == rhs.AssetBundleName; }
			public override int GetHashCode(TaskRequest obj) { return obj.AssetBundleName.GetHashCode(); }
		}
	}

//.. LoadedAssetBundle ...................................................................

	sealed private class LoadedAssetBundle
	{
		/// <summary>
		/// A new entry starts at count 1 for the load that created it; further loads increase it
		/// and UnloadAssetBundleInternal lowers it.
		/// </summary>
		public LoadedAssetBundle(AssetBundle assetBundle)
		{
			AssetBundle = assetBundle;
			ReferencedCount = 1;
		}
		public AssetBundle AssetBundle { get; private set; }
		public int ReferencedCount { get; set; }
	}

//.. Loader ...................................................................

	public sealed class LoadAssetHandler : bsLoadHandler
	{
		/// <summary>
		/// The bundle the asset came from; LoadAsset registers it in the loaded-bundle table after
		/// the constructor returns.
		/// </summary>
		public AssetBundle AssetBundleHolder { get; set; }

		private UnityEngine.Object _asset = null;
		private byte[] _bin = null;
        private string _assetBundleName = null;
        private string _assetName = null;
        private string _error;

        /// <summary>
        /// Loads the asset synchronously during construction, so the handler is complete as soon as
        /// it exists.
        /// </summary>
        public LoadAssetHandler(int groupIdx ,string assetBundleName, string assetName, Type type)
        {
            _assetBundleName = assetBundleName;
            _assetName = assetName;

			// When the bundle is already registered, has no recorded error and all its
			// dependencies are loaded, the asset is taken from it directly; AssetBundleHolder
			// stays null on this path.
			AssetBundle assetBundle = bsSingleton<bsAssetBundle>.Instance.GetLoadedAssetBundle(this._assetBundleName, out _error);
			if (assetBundle != null)
			{
				_asset = assetBundle.LoadAsset(assetName);
				return;
			}

            string localPath = bsSingleton<bsAssetBundle>.Instance.GetAssetBundleLocalPath(groupIdx ,assetBundleName.ToLower());

            // Both branches end in LoadRawAsset. The file is loaded synchronously with
            // AssetBundle.LoadFromFile, unless the bundle is already loaded.
            if (!IsRawFile(assetBundleName))
			{
                LoadCompressedAsset(localPath, type);
			}
			else
			{
                LoadRawAsset(localPath, type);
			}
		}

		/// <summary>
		/// Always true, because the constructor has already done all the work.
		/// </summary>
		public override bool IsFinish() { return true; }

        /// <summary>
        /// Returns the asset cast with "as", so a type that does not match gives null and not an
        /// exception.
        /// </summary>
        public override T_ GetAsset<T_>()
        {
            if (_asset != null)
            {
				NativeLog.nPrintW("_assetName GetAsset<" + typeof(T_).Name + ">()");

					return _asset as T_;
            }
            
            return (T_)(object)null;
        }

        //. implement ...................................................................

        private void LoadCompressedAsset(string localPath, Type type)
		{
            LoadRawAsset(localPath, type);
        }

        //. 素のアセットバンドルロード.
        //...................................................................
        private void LoadRawAsset(string localPath, Type type)
		{
			NativeLog.nPrintW("LoadRawAsset LoadFromFile:" + localPath);

            LoadedAssetBundle loaded;
            // Looked up by the lower-cased name, the key format of m_loadedAssetBundles.
            if (bsSingleton<bsAssetBundle>.Instance.m_loadedAssetBundles.TryGetValue(_assetBundleName.ToLower(), out loaded) && loaded.AssetBundle != null)
            {
                AssetBundleHolder = loaded.AssetBundle;
            }
            else
            {
                AssetBundleHolder = AssetBundle.LoadFromFile(localPath);
            }

			NativeLog.nPrintW("LoadRawAsset assetName:" + _assetName);
            // The asset name is lower-cased and the requested type is passed here, unlike the fast
            // path in the constructor, which uses the name as given and no type.
            _asset = AssetBundleHolder.LoadAsset(_assetName.ToLower(), type);

			NativeLog.nPrintW("LoadRawAsset LoadAsset END:" + _assetName);
        }

        /// <summary>
        /// Reads the whole file at localPath into _bin in chunks without yielding. It returns false
        /// if the file cannot be opened or a write to memory fails, and true after a full copy.
        /// </summary>
        private bool LoadAssetToMemory(string localPath)
		{
			int size = 0;
			byte[] buff = new byte[TEMPORARY_BUFF_SIZE];

			FileStream istream = null;
			try
			{
				istream = new FileStream(localPath, FileMode.Open);
			}
			catch (Exception e)
			{
				NativeLog.nPrintE( e.ToString() );
				return false;
			}

			try
			{
				using (MemoryStream ostream = new MemoryStream())
				{
					if (istream == null) return false;

					while ((size = istream.Read(buff, 0, buff.Length)) > 0)
					{
						try
						{
							ostream.Write(buff, 0, size);
						}
						catch (Exception e)
						{
							NativeLog.nPrintE( e.ToString() );
							return false;
						}
					}

					_bin = ostream.ToArray();
				}
			}
			finally
			{
				istream.Close();
			}
			return true;
		}
		/// <summary>
		/// Synchronous counterpart of Decoder.Execute that stores its result in _bin. A gzip
		/// failure falls back to decrypting srcBytes directly, and a write failure returns with
		/// _bin unchanged.
		/// </summary>
		private void DecompressAssetBin(byte[] srcBytes)
		{
			int size = 0;
			byte[] buff = new byte[TEMPORARY_BUFF_SIZE];

			using (MemoryStream istream = new MemoryStream(srcBytes))
			using (MemoryStream ostream = new MemoryStream())
			{
				GZipStream gzstream = null;
				try
				{
					gzstream = new GZipStream(istream, Ionic.Zlib.CompressionMode.Decompress);
				}
				catch
				{
                    byte[] byteDecoded = bsAssetEncryption.DecryptAES(srcBytes);
                    this._bin = byteDecoded;
					return;
				}

				while (true)
				{
					try
					{
						if ((size = gzstream.Read(buff, 0, buff.Length)) <= 0) break;

					}
					catch
					{
                        byte[] byteDecoded = bsAssetEncryption.DecryptAES(srcBytes);
                        this._bin = byteDecoded;
						return;
					}

					try
					{
						ostream.Write(buff, 0, size);
					}
					catch (Exception e)
					{
						NativeLog.nPrintE( e.ToString() );
						return;
					}

				}

				gzstream.Close();

                byte[] byteDec = bsAssetEncryption.DecryptAES(ostream.ToArray());

                this._bin = byteDec;
			}
		}
	}
		
	/// <summary>
	/// Waits for the bundle named in its constructor to be registered, together with its
	/// dependencies, and then starts an asynchronous asset load. bsAssetBundle.Update polls it
	/// every frame.
	/// </summary>
	private sealed class LoadAssetAsyncHandler : bsLoadHandler
	{
		private AssetBundleRequest m_context;
		private string m_assetBundleName;
		private string m_assetName;
		private string m_lowerAssetBundleName;
		private Type m_type;
		private string m_error;

		public LoadAssetAsyncHandler(string assetBundleName, string assetName, Type type)
		{
			m_assetBundleName = assetBundleName;
			m_assetName = assetName;
			m_lowerAssetBundleName = m_assetBundleName.ToLower();
			m_type = type;
		}

		/// <summary>
		/// Also reports finished when an error was found before any load started, so callers do not
		/// wait forever for a bundle that failed.
		/// </summary>
		public override bool IsFinish()
		{
			if (m_context == null && m_error != null)	return true;
			return m_context != null && m_context.isDone;
		}
		/// <summary>
		/// Null until the asynchronous load is done, or when the asset is missing or of another
		/// type.
		/// </summary>
		public override T_ GetAsset<T_>()
		{
			if (m_context != null && m_context.isDone)
			{
				return m_context.asset as T_;
			}
			return (T_)(object)null;
		}
		/// <summary>
		/// Return value tells bsAssetBundle.Update whether to keep polling: true while the bundle
		/// is not ready, and false once the load has started or an error was found, which removes
		/// the handler from the list.
		/// </summary>
		public bool Update()
		{
			if (m_context != null) return false;

			AssetBundle assetBundle = bsSingleton<bsAssetBundle>.Instance.GetLoadedAssetBundle(m_assetBundleName, out m_error);
			if (assetBundle != null)
			{
				m_context = assetBundle.LoadAssetAsync(m_assetName, m_type);
				return false;
			}
			if (m_error != null)
			{
                Debug.LogError( string.Format("Error({0})\n{1}", m_assetBundleName, m_error) );
				return false;
			}
			return true;
		}
	}

//.. 非同期実行用中間データ ...................................................................

	private const int DOWNLOAD_TASK_MAX = 5;
    /// <summary>
    /// Number of download attempts per bundle in TaskDownload.
    /// </summary>
    const int DOWNLOAD_RETRAY_MAX = 5;
    /// <summary>
    /// 131072-byte chunk size shared by every stream copy, and therefore the amount of work done
    /// per yield.
    /// </summary>
    public const int TEMPORARY_BUFF_SIZE = 1024 * 128;

	/// <summary>
	/// One manifest per asset group, indexed by group index and allocated on the first Initialize.
	/// </summary>
	private AssetBundleManifest[] m_manifests;
	/// <summary>
	/// Order sets priority in RemapVariantName: the earlier a variant appears, the more it is
	/// preferred.
	/// </summary>
	private string[] m_variants = new string[0];
	/// <summary>
	/// Error per bundle name from failed sequences. While an entry exists, GetLoadedAssetBundle
	/// reports that bundle as failed.
	/// </summary>
	private Dictionary<string, string> m_taskErrors = new Dictionary<string, string>();
	/// <summary>
	/// Requests waiting for a free slot; the request methods remove duplicates by name after they
	/// enqueue.
	/// </summary>
	private Queue<TaskRequest> m_taskRequests = new Queue<TaskRequest>();
	/// <summary>
	/// Running sequences keyed by bundle name; Add requires the key to be absent, which
	/// IsAssetBundleRequestedTask checks before anything is queued.
	/// </summary>
	private Dictionary<string, TaskSequence> m_tasks = new Dictionary<string, TaskSequence>();
	/// <summary>
	/// Loaded bundles keyed by lower-cased name, each with a reference count.
	/// </summary>
	private Dictionary<string, LoadedAssetBundle> m_loadedAssetBundles = new Dictionary<string, LoadedAssetBundle>();
	/// <summary>
	/// Remapped dependency names per bundle, recorded only for in-memory loads and removed by
	/// UnloadDependencies.
	/// </summary>
	private Dictionary<string, string[]> m_dependencies = new Dictionary<string, string[]>();
	private List<LoadAssetAsyncHandler> m_loadAsyncHandlers = new List<LoadAssetAsyncHandler>();
	// Main.
	private int m_taskDoneNums = 0;
	/// <summary>
	/// Replaces the whole priority list; RemapVariantName reads it on its next call.
	/// </summary>
	public string[] Variants { set { m_variants = value; } }
	public Dictionary<string, string> TaskErrors { get { return m_taskErrors; } }
	/// <summary>
	/// Queued plus running sequences; TaskDoneNums counts those finished since the last
	/// CancelTasks.
	/// </summary>
	public int TaskNums { get { return m_taskRequests.Count + m_tasks.Count; } }
	public int TaskDoneNums { get { return m_taskDoneNums; } }
	
//.. Main ...................................................................

	public void Initialize(int groupIdx, AssetBundleManifest manifest)
	{
        // The array is sized by Table.eAssetGroupTable.MAX on the first call, so groupIdx has to
        // lie below that value. Calling again for a group replaces its manifest.
        if (m_manifests == null)
        {
            m_manifests = new AssetBundleManifest[Table.eAssetGroupTable.MAX];
        }

        m_manifests[groupIdx] = manifest;
	}

	public void Create()
	{
	}

	public void Destroy()
	{
	}
	
	/// <summary>
	/// Must be called once per frame: each call starts queued sequences, steps each running one by
	/// one step, removes the finished ones, and polls the async load handlers.
	/// </summary>
	public void Update()
	{
        // Requests are dequeued in order until five sequences are running; the rest wait for a
        // later call.
        while (m_tasks.Count < DOWNLOAD_TASK_MAX && 0 < m_taskRequests.Count )
		{
			TaskRequest request = m_taskRequests.Dequeue();
			TaskSequence seq = null;

			switch (request.SeqType )
			{
			case TaskRequest.SEQ.DOWNLOAD_TO_LOCAL:			seq = new TaskSeqDownloadToLocal(request._groupIdx , request.AssetBundleName, CallbackTaskSeqToLocal); break;
			case TaskRequest.SEQ.DOWNLOAD_TO_LOCAL_AND_MEMORY:seq = new TaskSeqDownloadToLocalAndMemory(request._groupIdx , request.AssetBundleName, CallbackTaskSeqToMemory); break;
			case TaskRequest.SEQ.DOWNLOAD_TO_MEMORY:		seq = new TaskSeqDownloadToMemory(request._groupIdx , request.AssetBundleName, CallbackTaskSeqToMemory); break;
			case TaskRequest.SEQ.LOCAL_TO_MEMORY:			seq = new TaskSeqLocalToMemory(request._groupIdx ,request.AssetBundleName, CallbackTaskSeqToMemory); break;

			default: Debug.LogError("Unknown TaskSequence:" + request.SeqType); break;
			}
			if (seq != null)
			{
				m_tasks.Add(request.AssetBundleName, seq);
			}
        }
		if (0 < m_tasks.Count)
		{
			// Finished keys are gathered first and removed after the loop, because removing from a
			// Dictionary while enumerating it throws.
			Queue<string> completedTaskList = new Queue<string>();
			foreach (var task in m_tasks)
			{
				if (task.Value.Update() == false)
				{
					completedTaskList.Enqueue(task.Key);
				}
            }
			foreach (var key in completedTaskList)
			{
                TaskSequence seq = m_tasks[key];
                NativeLog.nPrint(string.Format("TaskDone({0}):error={1},assetBundleName={2}", seq.ToString(), seq.Error, key));
                seq.Destroy();
				m_tasks.Remove(key);
			}
		}
		// The index only advances when a handler stays, because RemoveAt moves the next handler
		// into the current slot.
		for (int i = 0; i < m_loadAsyncHandlers.Count;)
		{
			if (m_loadAsyncHandlers[i].Update())
			{
				i++;
			}
			else
			{
				m_loadAsyncHandlers.RemoveAt(i);
			}
		}
    }

//. Util ...................................................................

	public static bool IsRawFile(string path)
	{
		// Matches both an ".rw" extension and ".rw." anywhere in the name: "map.rw" passes on its
		// extension, and a hashed name such as "map.rw.<hash>" passes through the second test.
		return Path.GetExtension(path) == ".rw" || path.IndexOf(".rw.") > -1;
	}

    /// アセットバンドルのinstall場所
    public static string AssetsLocalPath(int groupIdx)
    {
        // The directory comes from the AssetGroup table entry for groupIdx, and it is created when
        // missing, so calling this path getter can create a folder.
        var info = bsSingleton<gdTable>.Instance.AssetGroup.Item(groupIdx);

        string strLocalPath = DownloadLocalPath + info.dir + "/";

        if (!Directory.Exists(strLocalPath))
        {
            NativeLog.nPrintI("make directory :" + strLocalPath);
            DirectoryInfo di = new DirectoryInfo(strLocalPath);
            di.Create();
        }

        return strLocalPath;
    }

    /// <summary>
    /// 指定したアセットバンドルのローカルパスを返す
    /// </summary>
	public string GetAssetBundleLocalPath(int groupIdx, string assetBundleName)
	{
        // With no manifests yet, the result is an empty string, which File.Exists treats as a file
        // that does not exist.
        if (m_manifests == null)
        {
            Debug.LogError("Manifest is Null");
            return string.Empty;
        }

        return string.Format("{0}{1}" , AssetsLocalPath( groupIdx ) ,GetAssetBundleNameWithHash( groupIdx, assetBundleName));
    }

	public string GetAssetBundleNameWithHash(int groupIdx ,string assetBundleName)
	{
		// The "!" test relies on Unity's Object bool conversion, which is false both for null and
		// for a destroyed manifest.
		if (m_manifests == null || !m_manifests[groupIdx] ) { Debug.LogError("Manifest is Null");return string.Empty; }

        // Appends the manifest hash to the name, so "ui/title" with hash H becomes "ui/title.H"; a
        // new hash gives a new file name and older cached files no longer match.
        return assetBundleName + "." + m_manifests[groupIdx].GetAssetBundleHash(assetBundleName);
	}

    /// <summary>
    /// ローカルに存在しないアセットを列挙する
    /// </summary>
	public IEnumerable<string> GetAssetBundleNamesNotExistLocal(int groupIdx)
	{
		// As an iterator, nothing runs (not even the manifest check) until the caller enumerates
		// the result.
		var result = new Queue<string>();

		if (m_manifests == null || !m_manifests[groupIdx] ) { Debug.LogError("Manifest is Null"); yield break;	 }

        foreach (string assetBundleName in m_manifests[groupIdx].GetAllAssetBundles())
		{
			if (IsAssetBundleExistLocal(groupIdx ,assetBundleName) == false)
			{
				yield return assetBundleName;
			}
		}
	}

    /// <summary>
	/// ローカルにアセットバンドルが存在しているかどうか
    /// </summary>
	public bool IsAssetBundleExistLocal(int groupIdx, string assetBundleName)
	{
        // The check uses the hashed path, so a cached file from an older hash counts as absent.
        return File.Exists(GetAssetBundleLocalPath(groupIdx, assetBundleName));
    }
	public bool IsAssetBundleLoadedMemory(string assetBundleName)
	{
		// Looks up the name exactly as given, without lower-casing.
		return m_loadedAssetBundles.ContainsKey(assetBundleName);
	}
	public bool IsAssetBundleRequestedTask(string assetBundleName)
	{
		// A bundle counts as requested while it waits in the queue or while its sequence runs; it
		// stops counting once the sequence is removed.
		if (m_taskRequests.FirstOrDefault(n => n.AssetBundleName == assetBundleName) != null)
		{
			return true;
		}
		return m_tasks.ContainsKey(assetBundleName);
	}

    /// <summary>
	/// 不要なローカルのアセットを削除するのに使う
    /// </summary>
    public IEnumerator CleanupLocal(int groupIdx)
    {
        // Deletes every file in the group folder whose name is not the hashed name of a bundle in
        // the current manifest. All work happens on the first MoveNext.
        if (!Directory.Exists(AssetsLocalPath(groupIdx)))
        {
            yield break;
        }

        // ToDictionary throws on duplicate keys, so each hashed name in the manifest must be
        // unique.
        var dict = m_manifests[groupIdx].GetAllAssetBundles().ToDictionary(name => GetAssetBundleNameWithHash(groupIdx ,name));

        foreach (var fi in new DirectoryInfo(AssetsLocalPath(groupIdx)).GetFiles())
        {
            // Anything not matched is deleted, including leftover ".tmp" files and files from
            // older hashes.
            if (!dict.ContainsKey(fi.Name))
            {
                fi.Delete();
            }
        }
    }

    /// <summary>
    /// Drops queued requests and destroys running sequences before their callbacks fire. It also
    /// clears errors and the done count; loaded bundles and async handlers are left as they are.
    /// </summary>
    public void CancelTasks()
    {
        // Request.
        m_taskRequests.Clear();
        // Task.
        foreach (var task in m_tasks)
        {
            task.Value.Destroy();
        }
        m_tasks.Clear();
        // Error.
        m_taskErrors.Clear();
        // Done.
        m_taskDoneNums = 0;
    }
    /// <summary>
    /// Queues each bundle and, when the bundle itself is newly queued, its dependencies, then
    /// removes duplicate names from the queue.
    /// </summary>
    public void RequestTaskDownloadToLocal(int groupIdx, IEnumerable<string> assetBundleNames)
    {
        foreach (string name in assetBundleNames)
        {
            LoadAssetBundle(groupIdx, name, TaskRequest.SEQ.DOWNLOAD_TO_LOCAL);
		}
        // Distinct keeps the first request for each name, so an earlier request of another SEQ
        // type wins.
        m_taskRequests = new Queue<TaskRequest>(m_taskRequests.Distinct( new TaskRequest.Comparer() ));
    }
    public void RequestTaskDownloadToLocalAndMemory(int groupIdx, IEnumerable<string> assetBundleNames)
    {
        foreach (string name in assetBundleNames)
        {
            LoadAssetBundle(groupIdx, name, TaskRequest.SEQ.DOWNLOAD_TO_LOCAL_AND_MEMORY);
		}
        m_taskRequests = new Queue<TaskRequest>(m_taskRequests.Distinct( new TaskRequest.Comparer() ));
    }
    public void RequestTaskDownloadToMemory(int groupIdx, IEnumerable<string> assetBundleNames)
    {
        foreach (string name in assetBundleNames)
        {
            LoadAssetBundle(groupIdx, name, TaskRequest.SEQ.DOWNLOAD_TO_MEMORY);
		}
        m_taskRequests = new Queue<TaskRequest>(m_taskRequests.Distinct( new TaskRequest.Comparer() ));
    }

//. Main Sub ...................................................................

	private bool IsTaskSeqTypeToMemory(TaskRequest.SEQ seqType)
	{
		// Everything except DOWNLOAD_TO_LOCAL ends with a bundle in memory, which decides whether
		// reference counts and dependency lists are used.
		switch (seqType)
		{
		case TaskRequest.SEQ.DOWNLOAD_TO_LOCAL_AND_MEMORY: return true;
		case TaskRequest.SEQ.DOWNLOAD_TO_MEMORY: return true;
		case TaskRequest.SEQ.LOCAL_TO_MEMORY: return true;
		}
		return false;
	}
	/// <summary>
	/// Returns the bundle only when no error is recorded for its name, it is registered, and every
	/// recorded dependency is registered too. Any missing piece gives null, and error is non-null
	/// only in the first case.
	/// </summary>
	private AssetBundle GetLoadedAssetBundle(string assetBundleName, out string error)
	{
		if (m_taskErrors.TryGetValue(assetBundleName, out error))
		{
			return null;
		}

        LoadedAssetBundle bundle = null;
        if (!m_loadedAssetBundles.TryGetValue(assetBundleName.ToLower(), out bundle))
		{
			return null;
		}
        string[] dependencies = null;
        if (!m_dependencies.TryGetValue(assetBundleName.ToLower(), out dependencies))
		{
			return bundle.AssetBundle;
		}
        // A single dependency that is not yet loaded makes the whole bundle look unavailable,
        // which keeps LoadAssetAsyncHandler waiting.
        foreach (var dependency in dependencies)
		{
			LoadedAssetBundle dependencyBundle;
			if (!m_loadedAssetBundles.TryGetValue(dependency.ToLower(), out dependencyBundle))
			{
				return null;
			}
		}
        return bundle.AssetBundle;
    }

//. LoadAssetAsync ...................................................................

    /// <summary>
    /// ローカルにあるバンドルをロードする
    /// </summary>
	public bsLoadHandler LoadAssetAsync(int groupIdx ,string assetBundleName, string assetName, System.Type type)
	{
        // Queues a load of the cached file (plus dependencies) into memory and returns a handler
        // that polls until the bundle is ready.
        LoadAssetBundle(groupIdx ,assetBundleName, TaskRequest.SEQ.LOCAL_TO_MEMORY);
        m_taskRequests = new Queue<TaskRequest>(m_taskRequests.Distinct(new TaskRequest.Comparer()));

		// The handler receives the variant-remapped name, the same name the load sequence
		// registers under.
		LoadAssetAsyncHandler op = new LoadAssetAsyncHandler( this.RemapVariantName(groupIdx , assetBundleName), assetName, type);
		m_loadAsyncHandlers.Add(op);
		return op;
	}

    /// <summary>
    ///  ローカルのバンドルをロードして、ハンドルを返却する
    /// </summary>
	public bsLoadHandler LoadAsset(int groupIdx ,string assetBundleName , string assetName , System.Type type)
	{
		// Loads synchronously, then registers the bundle under the lower-cased name as given, or
		// increases its count if it is already registered.
		var lowerAssetBundleName = assetBundleName.ToLower();
		var op = new LoadAssetHandler(groupIdx , this.RemapVariantName(groupIdx ,assetBundleName), assetName, type);
		
		// On the constructor's fast path AssetBundleHolder is null, but that path requires an
		// existing entry, so the else branch runs and only the count changes.
		if ( !m_loadedAssetBundles.ContainsKey(lowerAssetBundleName) )
		{
			m_loadedAssetBundles.Add( lowerAssetBundleName, new LoadedAssetBundle( op.AssetBundleHolder ) );
		}
		else
		{
			++m_loadedAssetBundles[lowerAssetBundleName].ReferencedCount;
		}
		return op;
	}
	public void UnloadAssetBundle(int groupIdx ,string assetBundleName, int refCount)
	{
		// The bundle and each of its recorded dependencies are lowered by the same refCount; the
		// dependency list is then dropped.
		assetBundleName = this.RemapVariantName(groupIdx ,assetBundleName);
		this.UnloadAssetBundleInternal(assetBundleName, refCount);
		this.UnloadDependencies(assetBundleName, refCount);
	}

	public void UnloadAllAssetBundles( int groupIdx )
	{
		// Setting every count to 1 and then unloading each with refCount 1 takes every entry to 0.
		// Entries already removed as dependencies are skipped because UnloadAssetBundleInternal
		// returns when a name is missing.
		var queue = new Queue<string>();
		foreach (var kv in m_loadedAssetBundles)
		{
			kv.Value.ReferencedCount = 1;
			queue.Enqueue(kv.Key);
		}
		while( 0 < queue.Count )
        {
        	UnloadAssetBundle( groupIdx , queue.Dequeue(),1);
        }
	}

	//. Sub ...................................................................

    private void LoadAssetBundle(int groupIdx, string assetBundleName, TaskRequest.SEQ seqType)
    {
        // Dependencies are queued only when the bundle itself was newly queued; if it was already
        // loaded or requested, its dependencies are left alone.
        assetBundleName = RemapVariantName(groupIdx, assetBundleName);
        if (LoadAssetBundleInternal(groupIdx, assetBundleName, seqType) )
        {
            LoadDependencies(groupIdx, assetBundleName, seqType);
        }
    }

	private void LoadDependencies(int groupIdx ,string assetBundleName, TaskRequest.SEQ seqType)
	{
        if (m_manifests == null || !m_manifests[groupIdx] ) { Debug.LogError("Manifest is Null"); return; }
		
        // Unity's GetAllDependencies returns the transitive set, so one pass over it covers
        // indirect dependencies without recursion.
        string[] dependencies = m_manifests[groupIdx].GetAllDependencies(assetBundleName);

        if (dependencies.Length == 0)
		{
			return;
		}

        for (int i = 0; i < dependencies.Length; ++i)
		{
			dependencies[i] = this.RemapVariantName(groupIdx ,dependencies[i]);
		}
		// Dependencies are recorded only for sequences that load into memory. GetLoadedAssetBundle
		// and UnloadDependencies rely on this list. An existing entry for the name is
		// replaced.
		if ( this.IsTaskSeqTypeToMemory(seqType) )
		{
			m_dependencies[assetBundleName] = dependencies;
		}
        for (int i = 0; i < dependencies.Length; ++i)
		{
			// Each dependency goes through the same checks as the main bundle: a loaded one gets
			// its count raised and one already requested is skipped.
			this.LoadAssetBundleInternal(groupIdx ,dependencies[i], seqType );
		}
	}

	/// <summary>
	/// Returns true only when a new request was queued. For in-memory types an already loaded
	/// bundle just gets its count raised; a bundle already queued or running is skipped for every
	/// type.
	/// </summary>
	private bool LoadAssetBundleInternal(int groupIdx ,string assetBundleName, TaskRequest.SEQ seqType)
	{
		LoadedAssetBundle bundle = null;
		// DOWNLOAD_TO_LOCAL skips this lookup, so a loaded bundle can still be queued for download
		// to disk.
		if (this.IsTaskSeqTypeToMemory(seqType))
		{
			m_loadedAssetBundles.TryGetValue(assetBundleName.ToLower(), out bundle);
		}
		if (bundle != null)
		{
			++bundle.ReferencedCount;
			return false;
		}
		if (this.IsAssetBundleRequestedTask(assetBundleName))
		{
			NativeLog.nPrint(string.Format("Already RequestTask({0}):{1}", seqType.ToString(), assetBundleName));
            return false;
		}

		NativeLog.nPrint(string.Format("RequestTask({0}):{1}", seqType.ToString(), assetBundleName));
		m_taskRequests.Enqueue(new TaskRequest(groupIdx , assetBundleName, seqType));
		return true;
    }

    private void UnloadDependencies(string assetBundleName, int refCount)
	{
        string[] dependencies = null;
        // Uses the remapped name as given, the same key LoadDependencies stored under.
        if (!m_dependencies.TryGetValue(assetBundleName, out dependencies))
		{
			return;
		}
        foreach (var dependency in dependencies)
		{
			this.UnloadAssetBundleInternal(dependency, refCount);
		}
        m_dependencies.Remove(assetBundleName);
	}

	private void UnloadAssetBundleInternal(string assetBundleName , int refCount)
	{
		LoadedAssetBundle bundle = null;
		// A name that is not registered is ignored, so unloading twice does no harm.
		if (!m_loadedAssetBundles.TryGetValue(assetBundleName.ToLower(), out bundle))
		{
			return;
		}
        // The count is lowered by refCount, and the bundle is released when it reaches 0. For
        // example, with a count of 3, a refCount of 3 unloads it, while a refCount of 1 leaves it
        // loaded at 2. Unload(false) keeps assets already taken from the bundle alive.
        if ((bundle.ReferencedCount -= refCount) <= 0)
		{
			bundle.AssetBundle.Unload(false);
			m_loadedAssetBundles.Remove(assetBundleName.ToLower());
		}
    }

	/// <summary>
	/// When the requested name is one of the manifest's variant bundles, it returns the variant
	/// bundle with the same base name whose variant appears earliest in m_variants. For example,
	/// with m_variants = {"hd","sd"}, a request for "chara.sd" returns "chara.hd". Names without
	/// variants, or with no listed variant, come back unchanged.
	/// </summary>
	private string RemapVariantName(int groupIdx , string assetBundleName)
	{
        if (m_manifests == null)
        {
            NativeLog.nPrintE("m_manifests:null");
        }
        else if (m_manifests[groupIdx] == null)
        {
            NativeLog.nPrintE("m_manifests[" + groupIdx + "] : null");
        }

		// The manifest lists only bundles that have a variant suffix, so a name missing from this
		// list is returned as is.
		string[] baseAssetBundleNames = m_manifests[groupIdx].GetAllAssetBundlesWithVariant();
		
		// If the requested assetBundleName has variant or not.
		if (System.Array.IndexOf(baseAssetBundleNames, assetBundleName) < 0)
		{
			return assetBundleName;
		}
		// If not, remap it.
		var assetBundleBaseNameWithoutVariant = assetBundleName.Split('.');
		// Lowest m_variants index found so far, and the index of the bundle name that carries it.
		int leastVariantIndex = System.Int32.MaxValue;
		int leastVariantBaseNameIndex = -1;
		for (int i = 0; i < baseAssetBundleNames.Length; ++i)
		{
			var assetBundleBaseNameWithoutVariant_i = baseAssetBundleNames[i].Split('.');
			// Remove variant name.
			bool hasSameBaseName = true;
			// Compares every dot-separated part except the last, which is the variant, against the
			// requested name.
			for (int j = 0; j < assetBundleBaseNameWithoutVariant_i.Length - 1; ++j)
			{
				if (assetBundleBaseNameWithoutVariant_i[j] != assetBundleBaseNameWithoutVariant[j])
				{
					hasSameBaseName = false;
					break;
				}
			}
			// Check if the variant name is in the list.
			if (hasSameBaseName)
			{
				// Variants not listed in m_variants give -1 and are never chosen.
				var variantIndex = System.Array.IndexOf(m_variants, assetBundleBaseNameWithoutVariant_i[assetBundleBaseNameWithoutVariant_i.Length - 1]);
				// -1 means not found.
				if (variantIndex != -1 && variantIndex < leastVariantIndex)
				{
					// Same name and with higher priority is found.
					leastVariantIndex = variantIndex;
					leastVariantBaseNameIndex = i;
				}
			}
		}

		// -1 means no same-base bundle had a listed variant.
		if (leastVariantBaseNameIndex != -1)
		{
			return baseAssetBundleNames[leastVariantBaseNameIndex];
		}
		// If no variant name which is in the list was found, return the base name.
		return assetBundleName;
	}

	//. Callback For Task ...................................................................

	private void CallbackTaskSeqToLocal(string assetBundleName, string error)
	{
		// Every finished download-to-disk sequence counts as done, whether it succeeded or not; a
		// failure stores its error under the bundle name and replaces any earlier error.
		m_taskDoneNums++;
		if (error != null)
		{
			m_taskErrors[assetBundleName] = error;
			return;
		}
	}
	private void CallbackTaskSeqToMemory(string assetBundleName, string error, AssetBundle assetBundle)
	{
		m_taskDoneNums++;
		if (error != null)
		{
			m_taskErrors[assetBundleName] = error;
			return;
		}
		if (assetBundle != null)
		{
			// A successful load is registered with a count of 1 under its lower-cased name.
			// Dictionary.Add throws if that name is already registered.
			m_loadedAssetBundles.Add(assetBundleName.ToLower(), new LoadedAssetBundle(assetBundle));
		}
	}
}
