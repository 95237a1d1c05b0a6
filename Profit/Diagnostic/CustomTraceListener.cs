/*
 * Writes trace output to a log file, one header-prefixed line per event, and raises NewEvent for
 * each event. The constructor opens the file once, optionally archiving the previous log;
 * TraceEvent holds one write lock across header and message so lines from different threads do not
 * interleave. If the file cannot be opened, writes are dropped but NewEvent still fires.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Profit.Diagnostic
{
	public sealed class CustomTraceListener : TraceListener
	{
		#region Const
		/// <summary>
		/// Minus one makes TryEnterWriteLock wait with no time limit.
		/// </summary>
		private const Int32 LOCK_TIMEOUT = -1;

		/// <summary>
		/// Arguments are time, event type, process id, thread id and source, so the line reads
		/// time, (pid)(tid), source padded to six, event type padded to twelve, then a colon.
		/// </summary>
		private const String HEADER_FORMAT = "{0:dd.MM.yyyy HH:mm:ss.ffff} ({2})({3,2}) {4,-6} {1,-12}: ";

		private const String FILE_RENAME_TEMPLATE = "{0}_{1:yyyyMMdd_HHmmss}_{2:yyyyMMdd_HHmmss}{3}";
		#endregion

		private readonly String _filename;
		private StreamWriter _writer;
		private ReaderWriterLockSlim _lock;
		private Boolean _disposed;

		/// <summary>
		/// Raised after each trace event is written, for the recent events panel.
		/// </summary>
		public event EventHandler<TraceEventArgs> NewEvent;

		/// <summary>
		/// Any failure creating the writer is swallowed, leaving _writer null, so Write, Flush and
		/// Close then return without doing anything.
		/// </summary>
		public CustomTraceListener(String filename, Boolean rename)
		{
			if (String.IsNullOrEmpty(filename))
				throw new ArgumentNullException(filename);

			_filename = filename;
			_lock = new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);
			_lock.EnterWriteLock();
			try
			{
				_writer = CreateWriter(_filename, rename);
			}
			catch
			{
			}
			finally
			{
				// ReSharper disable RedundantIfElseBlock
				if (_lock.IsWriteLockHeld)
					_lock.ExitWriteLock();
				// ReSharper restore RedundantIfElseBlock
			}
		}

		public override Boolean IsThreadSafe
		{
			get { return true; }
		}

		public override void Close()
		{
			if (_writer == null) return;
			_lock.TryEnterWriteLock(LOCK_TIMEOUT);
			_writer.Close();
			_writer.Dispose();
			_writer = null;
			_lock.ExitWriteLock();
		}

		public override void Flush()
		{
			if (_writer == null) return;
			_lock.TryEnterWriteLock(LOCK_TIMEOUT);
			_writer.Flush();
			_lock.ExitWriteLock();
		}

		protected override void Dispose(Boolean disposing)
		{
			base.Dispose(disposing);
			Close();
			if (_lock != null)
				_lock.Dispose();
			_lock = null;
			_disposed = true;
			GC.SuppressFinalize(this);
		}

		public override void Write(String message)
		{
			if (_writer == null) return;

			// TraceEvent already holds the write lock when it calls Write; under NoRecursion a
			// second entry would throw, so this call takes and releases the lock only when it did
			// not hold it.
			Boolean locked = !_lock.IsWriteLockHeld && _lock.TryEnterWriteLock(LOCK_TIMEOUT);
			try
			{
				_writer.Write(message);
			}
			catch
			{
			}
			finally
			{
				if (locked)
					_lock.ExitWriteLock();
			}
		}

		public override void WriteLine(String message)
		{
			// Embedded line breaks are removed so each message stays on its header's line; null
			// becomes an empty line.
			Write((message ?? String.Empty).Replace(Environment.NewLine, String.Empty) + Environment.NewLine);
		}

		public override void TraceEvent(TraceEventCache eventCache, String source, TraceEventType eventType, Int32 id, String format, params Object[] args)
		{
			if (_disposed) return;

			String message = null;
			_lock.TryEnterWriteLock(LOCK_TIMEOUT);
			try
			{
				WriteHeader(eventCache, eventType, source);
				// With no args the text is written as is, so braces in a plain message do not make
				// String.Format throw.
				message = args == null ? format : String.Format(CultureInfo.InvariantCulture, format, args);
				WriteLine(message);
			}
			catch
			{
			}
			finally
			{
				// ReSharper disable RedundantIfElseBlock
				if (_lock.IsWriteLockHeld)
					_lock.ExitWriteLock();
				// ReSharper restore RedundantIfElseBlock
			}

			// Raised outside the lock: the handler may wait for the UI thread, which may be tracing too.
			var handler = NewEvent;
			if (handler != null)
				handler(this, new TraceEventArgs(DateTime.Now, eventType, source, message ?? format));
		}

		public override void TraceEvent(TraceEventCache eventCache, String source, TraceEventType eventType, Int32 id)
		{
			TraceEvent(eventCache, source, eventType, id, null);
		}

		public override void TraceEvent(TraceEventCache eventCache, String source, TraceEventType eventType, Int32 id, String message)
		{
			TraceEvent(eventCache, source, eventType, id, message, null);
		}

		private void WriteHeader(TraceEventCache eventCache, TraceEventType eventType, String source)
		{
			Write(String.Format(CultureInfo.InvariantCulture, HEADER_FORMAT, DateTime.Now, eventType, eventCache.ProcessId, eventCache.ThreadId, source));
		}

		private static StreamWriter CreateWriter(String filename, Boolean rename)
		{
			if (File.Exists(filename))
			{
				if (rename)
				{
					try
					{
						RenameFile(filename);
					}
					catch
					{
					}
				}
			}

			// With rename the old log has been copied aside, so the file is emptied and its
			// creation time reset, which becomes the start stamp of the next archive name; without
			// rename new lines are appended.
			if (rename)
			{
				using (FileStream fs = File.Create(filename))
				{
					fs.Close();
				}

				File.SetCreationTime(filename, DateTime.Now);
			}

			return new StreamWriter(new FileStream(filename, FileMode.Append, FileAccess.Write, FileShare.Read, 512)) { AutoFlush = true };
		}

		private static void RenameFile(String filename)
		{
			var file = new FileInfo(filename);
			// An empty previous log is deleted rather than archived.
			if (file.Length == 0)
			{
				File.Delete(filename);
				return;
			}
			String path = file.DirectoryName;
			String newName = String.Format(FILE_RENAME_TEMPLATE, Path.GetFileNameWithoutExtension(file.Name), file.CreationTime, file.LastWriteTime, file.Extension);
			file.CopyTo(path + "\\" + newName);
		}
	}
}
