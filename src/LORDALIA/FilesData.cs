using System;

namespace LORDALIA
{
	/// <summary>
	/// Marked serializable so a whole scan result can be saved and loaded; renaming or retyping a
	/// private field changes the stored form and breaks reading older saved data.
	/// </summary>
	[Serializable]
	public class FilesData
	{
		/// <summary>
		/// Normal is the first member, so a new or default-initialized row is Normal even without
		/// the constructor.
		/// </summary>
		public enum eRowState
		{
			Normal,
			Protect,
			Deleted
		}

		private bool mark;

		private string fileName;

		private string ext;

		private long fileSize;

		private DateTime dateTime;

		private string path;

		private int group;

		private string title;

		private string album;

		private string artist;

		private string genre;

		private string length;

		private string bitrate;

		private string hash;

		private string fullPath;

		private eRowState rowState;

		public bool Mark
		{
			get
			{
				return this.mark;
			}
			set
			{
				this.mark = value;
			}
		}

		public string FileName
		{
			get
			{
				return this.fileName;
			}
			set
			{
				this.fileName = value;
			}
		}

		public string Ext
		{
			get
			{
				return this.ext;
			}
			set
			{
				this.ext = value;
			}
		}

		public long FileSize
		{
			get
			{
				return this.fileSize;
			}
			set
			{
				this.fileSize = value;
			}
		}

		public DateTime DateTime
		{
			get
			{
				return this.dateTime;
			}
			set
			{
				this.dateTime = value;
			}
		}

		public string Path
		{
			get
			{
				return this.path;
			}
			set
			{
				this.path = value;
			}
		}

		public int Group
		{
			get
			{
				return this.group;
			}
			set
			{
				this.group = value;
			}
		}

		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}

		public string Album
		{
			get
			{
				return this.album;
			}
			set
			{
				this.album = value;
			}
		}

		public string Artist
		{
			get
			{
				return this.artist;
			}
			set
			{
				this.artist = value;
			}
		}

		public string Genre
		{
			get
			{
				return this.genre;
			}
			set
			{
				this.genre = value;
			}
		}

		public string Length
		{
			get
			{
				return this.length;
			}
			set
			{
				this.length = value;
			}
		}

		public string Bitrate
		{
			get
			{
				return this.bitrate;
			}
			set
			{
				this.bitrate = value;
			}
		}

		public string Hash
		{
			get
			{
				return this.hash;
			}
			set
			{
				this.hash = value;
			}
		}

		public string FullPath
		{
			get
			{
				return this.fullPath;
			}
			set
			{
				this.fullPath = value;
			}
		}

		/// <summary>
		/// Has no backing field, so it is not set by the constructor and starts null.
		/// </summary>
		public string SortItem { get; set; }

		public eRowState RowState
		{
			get
			{
				return this.rowState;
			}
			set
			{
				this.rowState = value;
			}
		}

		/// <summary>
		/// Only Title, Album and Artist start as empty strings; every other string member stays
		/// null until set, so code reading Genre, Length, Bitrate, Hash or the path fields must
		/// allow for null.
		/// </summary>
		public FilesData()
		{
			this.title = string.Empty;
			this.album = string.Empty;
			this.artist = string.Empty;
			this.rowState = eRowState.Normal;
		}
	}
}
