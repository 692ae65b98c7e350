using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace LORDALIA
{
	[DesignerGenerated]
	public class Engines : System.Windows.Forms.UserControl
	{
		public delegate void CheckedEventHandler();

		private static List<WeakReference> __ENCList;

		private IContainer components;

		private TableLayoutPanel _tbl_slayout;

		private NumericUpDown _txt_album;

		private NumericUpDown _txt_artist;

		private NumericUpDown _txt_title;

		private RadioButton _FolderOption;

		private CheckBox _chkAlbum;

		private CheckBox _chkArtist;

		private CheckBox _chkTitle;

		private RadioButton _TagOption;

		private RadioButton _OtherOption;

		private RadioButton _ExactMatchOption;

		private CheckBox _chkCache1;

		private RadioButton _ContactsOption;

		private CheckBox _chkIgnoreID3;

		private CheckBox _chkEmails;

		private CheckBox _chkContacts;

		private CheckBox _chkFolderName;

		private CheckBox _chkFolderSize;

		private ToolTip _ToolTip1;

		private CheckBox _chkSameName1;

		private CheckBox _chkSameExt1;

		private CheckBox _chkSameDT1;

		private CheckedEventHandler CheckedEvent;

		internal virtual TableLayoutPanel tbl_slayout
		{
			[DebuggerNonUserCode]
			get
			{
				return _tbl_slayout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_tbl_slayout = value;
			}
		}

		internal virtual NumericUpDown txt_album
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt_album;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txt_album = value;
			}
		}

		internal virtual NumericUpDown txt_artist
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt_artist;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txt_artist = value;
			}
		}

		internal virtual NumericUpDown txt_title
		{
			[DebuggerNonUserCode]
			get
			{
				return _txt_title;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_txt_title = value;
			}
		}

		internal virtual RadioButton FolderOption
		{
			[DebuggerNonUserCode]
			get
			{
				return _FolderOption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = FolderOption_CheckedChanged;
				if (_FolderOption != null)
				{
					_FolderOption.CheckedChanged -= value2;
				}
				_FolderOption = value;
				if (_FolderOption != null)
				{
					_FolderOption.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox chkAlbum
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkAlbum;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkAlbum = value;
			}
		}

		internal virtual CheckBox chkArtist
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkArtist;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkArtist = value;
			}
		}

		internal virtual CheckBox chkTitle
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkTitle;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkTitle = value;
			}
		}

		internal virtual RadioButton TagOption
		{
			[DebuggerNonUserCode]
			get
			{
				return _TagOption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = TagOption_CheckedChanged;
				if (_TagOption != null)
				{
					_TagOption.CheckedChanged -= value2;
				}
				_TagOption = value;
				if (_TagOption != null)
				{
					_TagOption.CheckedChanged += value2;
				}
			}
		}

		internal virtual RadioButton OtherOption
		{
			[DebuggerNonUserCode]
			get
			{
				return _OtherOption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = OtherOption_CheckedChanged;
				if (_OtherOption != null)
				{
					_OtherOption.CheckedChanged -= value2;
				}
				_OtherOption = value;
				if (_OtherOption != null)
				{
					_OtherOption.CheckedChanged += value2;
				}
			}
		}

		internal virtual RadioButton ExactMatchOption
		{
			[DebuggerNonUserCode]
			get
			{
				return _ExactMatchOption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = ExactMatchOption_CheckedChanged;
				if (_ExactMatchOption != null)
				{
					_ExactMatchOption.CheckedChanged -= value2;
				}
				_ExactMatchOption = value;
				if (_ExactMatchOption != null)
				{
					_ExactMatchOption.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox chkCache1
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkCache1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkCache1 = value;
			}
		}

		internal virtual RadioButton ContactsOption
		{
			[DebuggerNonUserCode]
			get
			{
				return _ContactsOption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = ContactsOption_CheckedChanged;
				if (_ContactsOption != null)
				{
					_ContactsOption.CheckedChanged -= value2;
				}
				_ContactsOption = value;
				if (_ContactsOption != null)
				{
					_ContactsOption.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox chkIgnoreID3
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkIgnoreID3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = chkIgnoreID3_CheckedChanged;
				if (_chkIgnoreID3 != null)
				{
					_chkIgnoreID3.CheckedChanged -= value2;
				}
				_chkIgnoreID3 = value;
				if (_chkIgnoreID3 != null)
				{
					_chkIgnoreID3.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox chkEmails
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkEmails;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = chkEmails_CheckedChanged;
				if (_chkEmails != null)
				{
					_chkEmails.CheckedChanged -= value2;
				}
				_chkEmails = value;
				if (_chkEmails != null)
				{
					_chkEmails.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox chkContacts
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkContacts;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				EventHandler value2 = chkContacts_CheckedChanged;
				if (_chkContacts != null)
				{
					_chkContacts.CheckedChanged -= value2;
				}
				_chkContacts = value;
				if (_chkContacts != null)
				{
					_chkContacts.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox chkFolderName
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkFolderName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkFolderName = value;
			}
		}

		internal virtual CheckBox chkFolderSize
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkFolderSize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkFolderSize = value;
			}
		}

		internal virtual ToolTip ToolTip1
		{
			[DebuggerNonUserCode]
			get
			{
				return _ToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_ToolTip1 = value;
			}
		}

		internal virtual CheckBox chkSameName1
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkSameName1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkSameName1 = value;
			}
		}

		internal virtual CheckBox chkSameExt1
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkSameExt1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkSameExt1 = value;
			}
		}

		internal virtual CheckBox chkSameDT1
		{
			[DebuggerNonUserCode]
			get
			{
				return _chkSameDT1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_chkSameDT1 = value;
			}
		}

		public event CheckedEventHandler Checked
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			add
			{
				CheckedEvent = (CheckedEventHandler)Delegate.Combine(CheckedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			remove
			{
				CheckedEvent = (CheckedEventHandler)Delegate.Remove(CheckedEvent, value);
			}
		}

		[DebuggerNonUserCode]
		static Engines()
		{
			__ENCStaticConstruct();
		}

		[DebuggerNonUserCode]
		private static void __ENCStaticConstruct()
		{
			__ENCList = new List<WeakReference>();
		}

		[DebuggerNonUserCode]
		public Engines()
		{
			__ENCAddToList(this);
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		private static void __ENCAddToList(object value)
		{
			List<WeakReference> list = __ENCList;
			checked
			{
				lock (list)
				{
					if (__ENCList.Count == __ENCList.Capacity)
					{
						int num = 0;
						int num2 = __ENCList.Count - 1;
						for (int i = 0; i <= num2; i++)
						{
							WeakReference weakReference = __ENCList[i];
							if (weakReference.IsAlive)
							{
								if (i != num)
								{
									__ENCList[num] = __ENCList[i];
								}
								num++;
							}
						}
						__ENCList.RemoveRange(num, __ENCList.Count - num);
						__ENCList.Capacity = __ENCList.Count;
					}
					__ENCList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(value)));
				}
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Engines));
			tbl_slayout = new TableLayoutPanel();
			ExactMatchOption = new RadioButton();
			chkCache1 = new CheckBox();
			TagOption = new RadioButton();
			ContactsOption = new RadioButton();
			chkTitle = new CheckBox();
			chkArtist = new CheckBox();
			chkIgnoreID3 = new CheckBox();
			chkAlbum = new CheckBox();
			txt_title = new NumericUpDown();
			txt_artist = new NumericUpDown();
			txt_album = new NumericUpDown();
			OtherOption = new RadioButton();
			FolderOption = new RadioButton();
			chkEmails = new CheckBox();
			chkContacts = new CheckBox();
			chkFolderName = new CheckBox();
			chkFolderSize = new CheckBox();
			chkSameName1 = new CheckBox();
			chkSameExt1 = new CheckBox();
			chkSameDT1 = new CheckBox();
			_ToolTip1 = new ToolTip(components);
			_tbl_slayout.SuspendLayout();
			((ISupportInitialize)_txt_title).BeginInit();
			((ISupportInitialize)_txt_artist).BeginInit();
			((ISupportInitialize)_txt_album).BeginInit();
			SuspendLayout();
			_tbl_slayout.AutoSize = true;
			_tbl_slayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_tbl_slayout.BackColor = Color.Transparent;
			_tbl_slayout.ColumnCount = 2;
			_tbl_slayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 193f));
			_tbl_slayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 46f));
			_tbl_slayout.Controls.Add(_ExactMatchOption, 0, 0);
			_tbl_slayout.Controls.Add(_chkCache1, 0, 4);
			_tbl_slayout.Controls.Add(_TagOption, 0, 8);
			_tbl_slayout.Controls.Add(_ContactsOption, 0, 5);
			_tbl_slayout.Controls.Add(_chkTitle, 0, 9);
			_tbl_slayout.Controls.Add(_chkArtist, 0, 10);
			_tbl_slayout.Controls.Add(_chkIgnoreID3, 0, 12);
			_tbl_slayout.Controls.Add(_chkAlbum, 0, 11);
			_tbl_slayout.Controls.Add(_txt_title, 1, 9);
			_tbl_slayout.Controls.Add(_txt_artist, 1, 10);
			_tbl_slayout.Controls.Add(_txt_album, 1, 11);
			_tbl_slayout.Controls.Add(_OtherOption, 0, 16);
			_tbl_slayout.Controls.Add(_FolderOption, 0, 13);
			_tbl_slayout.Controls.Add(_chkEmails, 0, 6);
			_tbl_slayout.Controls.Add(_chkContacts, 0, 7);
			_tbl_slayout.Controls.Add(_chkFolderName, 0, 14);
			_tbl_slayout.Controls.Add(_chkFolderSize, 0, 15);
			_tbl_slayout.Controls.Add(_chkSameName1, 0, 1);
			_tbl_slayout.Controls.Add(_chkSameExt1, 0, 2);
			_tbl_slayout.Controls.Add(_chkSameDT1, 0, 3);
			_tbl_slayout.Dock = DockStyle.Fill;
			_tbl_slayout.Location = new Point(0, 0);
			_tbl_slayout.Margin = new Padding(3, 0, 3, 0);
			_tbl_slayout.Name = "tbl_slayout";
			_tbl_slayout.RowCount = 18;
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.RowStyles.Add(new RowStyle());
			_tbl_slayout.Size = new Size(239, 398);
			_tbl_slayout.TabIndex = 2;
			_ExactMatchOption.AutoSize = true;
			_ExactMatchOption.Checked = true;
			_ExactMatchOption.Dock = DockStyle.Fill;
			_ExactMatchOption.Location = new Point(3, 3);
			_ExactMatchOption.Margin = new Padding(3, 3, 3, 5);
			_ExactMatchOption.Name = "opt1";
			_ExactMatchOption.Size = new Size(187, 17);
			_ExactMatchOption.TabIndex = 1;
			_ExactMatchOption.TabStop = true;
			_ExactMatchOption.Text = "Find duplicate file names";
			_ExactMatchOption.UseVisualStyleBackColor = true;
			_chkCache1.BackColor = Color.Transparent;
			_tbl_slayout.SetColumnSpan(_chkCache1, 2);
			_chkCache1.Dock = DockStyle.Fill;
			_chkCache1.Image = (Image)componentResourceManager.GetObject("chkCache1.Image");
			_chkCache1.ImageAlign = ContentAlignment.MiddleRight;
			_chkCache1.Location = new Point(20, 94);
			_chkCache1.Margin = new Padding(20, 0, 3, 0);
			_chkCache1.Name = "chkCache1";
			_chkCache1.Size = new Size(216, 24);
			_chkCache1.TabIndex = 6;
			_chkCache1.Text = " Try matching via cache  ";
			_ToolTip1.SetToolTip(_chkCache1, componentResourceManager.GetString("chkCache1.ToolTip"));
			_chkCache1.UseVisualStyleBackColor = false;
			_TagOption.AutoSize = true;
			_TagOption.Dock = DockStyle.Fill;
			_TagOption.Location = new Point(3, 192);
			_TagOption.Margin = new Padding(3, 3, 3, 5);
			_TagOption.Name = "opt3";
			_TagOption.Size = new Size(187, 17);
			_TagOption.TabIndex = 3;
			_TagOption.TabStop = true;
			_TagOption.Text = "Find duplicate song data";
			_TagOption.UseVisualStyleBackColor = true;
			_ContactsOption.AutoSize = true;
			_ContactsOption.Dock = DockStyle.Fill;
			_ContactsOption.Location = new Point(3, 121);
			_ContactsOption.Margin = new Padding(3, 3, 3, 5);
			_ContactsOption.Name = "opt2";
			_ContactsOption.Size = new Size(187, 17);
			_ContactsOption.TabIndex = 12;
			_ContactsOption.TabStop = true;
			_ContactsOption.Text = "Activation key";
			_ContactsOption.UseVisualStyleBackColor = true;
			_ContactsOption.Visible = false;
			_chkTitle.AutoSize = true;
			_chkTitle.Dock = DockStyle.Fill;
			_chkTitle.Location = new Point(20, 217);
			_chkTitle.Margin = new Padding(20, 3, 3, 3);
			_chkTitle.Name = "chkTitle";
			_chkTitle.Size = new Size(170, 17);
			_chkTitle.TabIndex = 3;
			_chkTitle.Text = "Same Title";
			_chkTitle.UseVisualStyleBackColor = true;
			_chkArtist.AutoSize = true;
			_chkArtist.Dock = DockStyle.Fill;
			_chkArtist.Location = new Point(20, 240);
			_chkArtist.Margin = new Padding(20, 3, 3, 3);
			_chkArtist.Name = "chkArtist";
			_chkArtist.Size = new Size(170, 17);
			_chkArtist.TabIndex = 3;
			_chkArtist.Text = "Same Artist";
			_chkArtist.UseVisualStyleBackColor = true;
			_chkIgnoreID3.AutoSize = true;
			_tbl_slayout.SetColumnSpan(_chkIgnoreID3, 2);
			_chkIgnoreID3.Location = new Point(20, 286);
			_chkIgnoreID3.Margin = new Padding(20, 3, 3, 3);
			_chkIgnoreID3.Name = "chkIgnoreID3";
			_chkIgnoreID3.Size = new Size(188, 17);
			_chkIgnoreID3.TabIndex = 13;
			_chkIgnoreID3.Text = "Ignore empty song data values";
			_chkIgnoreID3.UseVisualStyleBackColor = true;
			_chkAlbum.AutoSize = true;
			_chkAlbum.Dock = DockStyle.Fill;
			_chkAlbum.Location = new Point(20, 263);
			_chkAlbum.Margin = new Padding(20, 3, 3, 3);
			_chkAlbum.Name = "chkAlbum";
			_chkAlbum.Size = new Size(170, 17);
			_chkAlbum.TabIndex = 3;
			_chkAlbum.Text = "Same Album";
			_chkAlbum.UseVisualStyleBackColor = true;
			_txt_title.Anchor = AnchorStyles.None;
			_txt_title.Location = new Point(196, 215);
			_txt_title.Margin = new Padding(3, 0, 3, 0);
			_txt_title.Minimum = new decimal(new int[4] { 50, 0, 0, 0 });
			_txt_title.Name = "txt_title";
			_txt_title.Size = new Size(40, 21);
			_txt_title.TabIndex = 2;
			_txt_title.Value = new decimal(new int[4] { 95, 0, 0, 0 });
			_txt_artist.Anchor = AnchorStyles.None;
			_txt_artist.Location = new Point(196, 238);
			_txt_artist.Margin = new Padding(3, 0, 3, 0);
			_txt_artist.Minimum = new decimal(new int[4] { 50, 0, 0, 0 });
			_txt_artist.Name = "txt_artist";
			_txt_artist.Size = new Size(40, 21);
			_txt_artist.TabIndex = 2;
			_txt_artist.Value = new decimal(new int[4] { 95, 0, 0, 0 });
			_txt_album.Anchor = AnchorStyles.None;
			_txt_album.Location = new Point(196, 261);
			_txt_album.Margin = new Padding(3, 0, 3, 0);
			_txt_album.Minimum = new decimal(new int[4] { 50, 0, 0, 0 });
			_txt_album.Name = "txt_album";
			_txt_album.Size = new Size(40, 21);
			_txt_album.TabIndex = 2;
			_txt_album.Value = new decimal(new int[4] { 95, 0, 0, 0 });
			_OtherOption.AutoSize = true;
			_tbl_slayout.SetColumnSpan(_OtherOption, 2);
			_OtherOption.Dock = DockStyle.Fill;
			_OtherOption.Location = new Point(3, 378);
			_OtherOption.Name = "opt5";
			_OtherOption.Size = new Size(233, 17);
			_OtherOption.TabIndex = 2;
			_OtherOption.TabStop = true;
			_OtherOption.Text = "Remove duplicate db entries";
			_OtherOption.UseVisualStyleBackColor = true;
			_FolderOption.AutoSize = true;
			_FolderOption.Dock = DockStyle.Fill;
			_FolderOption.Location = new Point(3, 309);
			_FolderOption.Name = "opt4";
			_FolderOption.Size = new Size(187, 17);
			_FolderOption.TabIndex = 5;
			_FolderOption.TabStop = true;
			_FolderOption.Text = "Find duplicate folders";
			_FolderOption.UseVisualStyleBackColor = true;
			_chkEmails.AutoSize = true;
			_chkEmails.Dock = DockStyle.Fill;
			_chkEmails.Location = new Point(20, 146);
			_chkEmails.Margin = new Padding(20, 3, 3, 3);
			_chkEmails.Name = "chkEmails";
			_chkEmails.Size = new Size(170, 17);
			_chkEmails.TabIndex = 14;
			_chkEmails.Text = "With the same Email Address";
			_chkEmails.UseVisualStyleBackColor = true;
			_chkContacts.AutoSize = true;
			_chkContacts.Dock = DockStyle.Fill;
			_chkContacts.Location = new Point(20, 169);
			_chkContacts.Margin = new Padding(20, 3, 3, 3);
			_chkContacts.Name = "chkContacts";
			_chkContacts.Size = new Size(170, 17);
			_chkContacts.TabIndex = 15;
			_chkContacts.Text = "With the same Contact ID";
			_chkContacts.UseVisualStyleBackColor = true;
			_chkFolderName.AutoSize = true;
			_tbl_slayout.SetColumnSpan(_chkFolderName, 2);
			_chkFolderName.Location = new Point(20, 332);
			_chkFolderName.Margin = new Padding(20, 3, 3, 3);
			_chkFolderName.Name = "chkFolderName";
			_chkFolderName.Size = new Size(123, 17);
			_chkFolderName.TabIndex = 16;
			_chkFolderName.Text = "With the same name";
			_chkFolderName.UseVisualStyleBackColor = true;
			_chkFolderSize.AutoSize = true;
			_tbl_slayout.SetColumnSpan(_chkFolderSize, 2);
			_chkFolderSize.Location = new Point(20, 355);
			_chkFolderSize.Margin = new Padding(20, 3, 3, 3);
			_chkFolderSize.Name = "chkFolderSize";
			_chkFolderSize.Size = new Size(110, 17);
			_chkFolderSize.TabIndex = 17;
			_chkFolderSize.Text = "With the same size";
			_chkFolderSize.UseVisualStyleBackColor = true;
			_chkSameName1.AutoSize = true;
			_chkSameName1.BackColor = Color.Transparent;
			_chkSameName1.ImageAlign = ContentAlignment.MiddleRight;
			_chkSameName1.Location = new Point(20, 28);
			_chkSameName1.Margin = new Padding(20, 3, 3, 3);
			_chkSameName1.Name = "chkSameName1";
			_chkSameName1.Size = new Size(106, 17);
			_chkSameName1.TabIndex = 18;
			_chkSameName1.Text = "With the same";
			_chkSameName1.UseVisualStyleBackColor = false;
			_chkSameExt1.AutoSize = true;
			_chkSameExt1.Location = new Point(20, 51);
			_chkSameExt1.Margin = new Padding(20, 3, 3, 3);
			_chkSameExt1.Name = "chkSameExt1";
			_chkSameExt1.Size = new Size(126, 17);
			_chkSameExt1.TabIndex = 19;
			_chkSameExt1.Text = "Same Extension";
			_chkSameExt1.UseVisualStyleBackColor = true;
			_chkSameDT1.AutoSize = true;
			_chkSameDT1.Location = new Point(20, 74);
			_chkSameDT1.Margin = new Padding(20, 3, 3, 3);
			_chkSameDT1.Name = "chkSameDT1";
			_chkSameDT1.Size = new Size(103, 17);
			_chkSameDT1.TabIndex = 20;
			_chkSameDT1.Text = "Same Date/Time";
			_chkSameDT1.UseVisualStyleBackColor = true;
			_ToolTip1.AutoPopDelay = 20000;
			_ToolTip1.InitialDelay = 500;
			_ToolTip1.IsBalloon = true;
			_ToolTip1.ReshowDelay = 100;
			_ToolTip1.ShowAlways = true;
			AutoScaleMode = AutoScaleMode.Inherit;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(_tbl_slayout);
			Font = new Font("Consolas", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = Color.FromArgb(64, 64, 64);
			Name = "Engines";
			Size = new Size(239, 398);
			_tbl_slayout.ResumeLayout(false);
			_tbl_slayout.PerformLayout();
			((ISupportInitialize)_txt_title).EndInit();
			((ISupportInitialize)_txt_artist).EndInit();
			((ISupportInitialize)_txt_album).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void ExactMatchOption_CheckedChanged(object sender, EventArgs e)
		{
			UpdateOptionVisibility();
			CheckedEventHandler checkedEvent = CheckedEvent;
			if (ExactMatchOption.Checked && checkedEvent != null)
			{
				checkedEvent();
			}
		}

		private void ContactsOption_CheckedChanged(object sender, EventArgs e)
		{
			UpdateOptionVisibility();
			CheckedEventHandler checkedEvent = CheckedEvent;
			if (ContactsOption.Checked && checkedEvent != null)
			{
				checkedEvent();
			}
		}

		private void TagOption_CheckedChanged(object sender, EventArgs e)
		{
			UpdateOptionVisibility();
			CheckedEventHandler checkedEvent = CheckedEvent;
			if (TagOption.Checked && checkedEvent != null)
			{
				checkedEvent();
			}
		}

		private void FolderOption_CheckedChanged(object sender, EventArgs e)
		{
			UpdateOptionVisibility();
			CheckedEventHandler checkedEvent = CheckedEvent;
			if (FolderOption.Checked && checkedEvent != null)
			{
				checkedEvent();
			}
		}

		private void OtherOption_CheckedChanged(object sender, EventArgs e)
		{
			UpdateOptionVisibility();
			CheckedEventHandler checkedEvent = CheckedEvent;
			if (OtherOption.Checked && checkedEvent != null)
			{
				checkedEvent();
			}
		}

		private void UpdateOptionVisibility()
		{
			tbl_slayout.SuspendLayout();
			chkSameName1.Visible = ExactMatchOption.Checked;
			chkSameExt1.Visible = ExactMatchOption.Checked;
			chkSameDT1.Visible = ExactMatchOption.Checked;
			chkCache1.Visible = ExactMatchOption.Checked;
			chkEmails.Visible = ContactsOption.Checked;
			chkContacts.Visible = ContactsOption.Checked;
			chkTitle.Visible = TagOption.Checked;
			chkArtist.Visible = TagOption.Checked;
			chkAlbum.Visible = TagOption.Checked;
			chkIgnoreID3.Visible = TagOption.Checked;
			txt_title.Visible = TagOption.Checked;
			txt_artist.Visible = TagOption.Checked;
			txt_album.Visible = TagOption.Checked;
			chkFolderName.Visible = FolderOption.Checked;
			chkFolderSize.Visible = FolderOption.Checked;
			tbl_slayout.ResumeLayout();
		}

		public void UnCheckAll()
		{
			ExactMatchOption.Checked = false;
			ContactsOption.Checked = false;
			TagOption.Checked = false;
			FolderOption.Checked = false;
			OtherOption.Checked = false;
		}

		private void chkContacts_CheckedChanged(object sender, EventArgs e)
		{
			if (chkContacts.Checked)
			{
				chkEmails.Checked = false;
			}
		}

		private void chkEmails_CheckedChanged(object sender, EventArgs e)
		{
			if (chkEmails.Checked)
			{
				chkContacts.Checked = false;
			}
		}

		private void chkIgnoreID3_CheckedChanged(object sender, EventArgs e)
		{
			chkTitle.Enabled = !chkIgnoreID3.Checked;
			chkArtist.Enabled = !chkIgnoreID3.Checked;
			chkAlbum.Enabled = !chkIgnoreID3.Checked;
			txt_title.Enabled = !chkIgnoreID3.Checked;
			txt_artist.Enabled = !chkIgnoreID3.Checked;
			txt_album.Enabled = !chkIgnoreID3.Checked;
		}
	}
}
