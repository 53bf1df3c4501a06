/*
 * Main window of a tray-resident vocabulary program. It loads a word/meaning dictionary from a
 * database file beside the executable and fills a sorted list with its words on a thread-pool
 * thread. A background prefix search selects the matching word as the user types. A timer (the
 * "rememberer") pops a random word and its meaning as a tray balloon. The constructor must create
 * the window handle before starting the load, because the load-complete chain posts work to the UI
 * thread. Closing the window only hides it; settings are written only on Application.Exit or a
 * Windows shutdown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using Laitner_Box.ADictionary;
using Laitner_Box.Properties;
using AHS.Office2007Renderer;

namespace Laitner_Box
{
	/// <summary>
	/// Laitner Box main form
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// dictionary object for Laitner box
		/// </summary>
		private ADictionary.ADictionary dictionary;
		/// <summary>
		/// this object is for comuncating with tray icon from leitner box form
		/// </summary>
		private System.Windows.Forms.NotifyIcon tryicon;
		private System.Windows.Forms.StatusStrip statusbar;
		private System.Windows.Forms.MenuStrip mainmenu;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel statuslbl;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem remembererToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem activeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setTimeoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dictionaryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addWordToolStripMenuItem;
		/// <summary>
		/// main timer of box that
		/// this timer says that if it is time to show a word
		/// </summary>
		private System.Windows.Forms.Timer rememberertimer;
		/// <summary>
		/// every thing is stored here
		/// and save and read from here
		/// </summary>
		private Settings settings=new Settings();
		/// <summary>
		/// path to settings file
		/// </summary>
		private string settingspath=Application.StartupPath+"\\Settings.xml";
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.ListBox wordslistbox;
		private System.Windows.Forms.TextBox meaningtexbox;
		private System.Windows.Forms.TextBox wordtxt;
		private System.ComponentModel.BackgroundWorker backgroundWorkertextsearcher;
		private System.Windows.Forms.ToolStripProgressBar progressbar;
		private System.Windows.Forms.ToolStripStatusLabel remembererstatus;
		private System.Windows.Forms.ContextMenuStrip trycontextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem remembererToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem activeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem setTimeoutToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
		/// <summary>
		/// path to dictionary database
		/// </summary>
		private string dbPath=Application.StartupPath+"\\LeitnerBoxDB.lbdb";
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem clearDictionaryToolStripMenuItem;
		/// <summary>
		/// it says if dictionary is loaded
		/// </summary>
		bool isdictionaryloaded=false;
		private System.Windows.Forms.ToolStripMenuItem loadExternalDictionaryToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
		private System.ComponentModel.IContainer components=null;

		/// <summary>
		/// Costructor
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			// Sets the renderer for every tool strip in the program; the status bar picks it up
			// because its RenderMode is ManagerRenderMode.
			ToolStripManager.Renderer=new Office2007Renderer();
			
			//set icons
			tryicon.Icon=Resources.Dictionary;
			this.Icon=Resources.Dictionary;

			//create dictionary object
			dictionary=new ADictionary.ADictionary(dbPath);
			// Stays until addingwordscomplete sets the label back to "Ready" once the list is
			// filled.
			statuslbl.Text="Loading Dictionary";
			//because loading dictionary from database may be long call this event
			dictionary.LoadingCompelete+=new ADictionary.ADictionary.eloadingdictionarycomplete(dictionary_LoadingCompelete);

			//load settings from xml file
			if(File.Exists(settingspath))
			{
				// Replaces the default Settings instance; when the file is missing, the defaults
				// from the field initializer stay in use.
				settings=Settings.Load(settingspath);
			}

			//set settings for program
			UseSettings();
			// Loading ends by raising LoadingCompelete, which fills the list and enables the
			// dictionary menus from the UI thread. That needs the window's handle, and loading may
			// end before the window is shown, so the handle is made now.
			CreateHandle();
			// The same LoadingCompelete path is used again when an external dictionary is loaded.
			dictionary.Load();

			//if rememberer is active active it
			if(settings.IsRemembererActive)
				ActiveRememberer();
			else
				DeactiveRememberer();
			
			

		}
		#region settings

		/// <summary>
		/// Use settings to initialize program
		/// </summary>
		private void UseSettings()
		{
			// RemembererTimeout is in seconds and Interval in milliseconds, so 30 becomes 30000.
			// Timer.Interval rejects values below 1, so a timeout of 0 throws here.
			rememberertimer.Interval=settings.RemembererTimeout*1000;
		}
		#endregion
		/// <summary>
		/// this event is called after dictionary is loaded successfully
		/// </summary>
		/// <param name="WordsCount">words count in dictionary</param>
		private void dictionary_LoadingCompelete(int WordsCount)
		{
			isdictionaryloaded=true;
			AddDictionaryToWordList();
		}

		#region add words to wordslist

		/// <summary>
		/// we define this delegate because 
		/// we need to bring work to another thread
		/// </summary>
		private delegate void addwordstolist();

		/// <summary>
		/// this method is for bringing adding words to wordslist to another thread
		/// because this work may be too long; it runs on the loading thread, and the controls
		/// are changed on the UI thread
		/// </summary>
		private void AddDictionaryToWordList()
		{
			// The callback runs after asyncaddwordstolist returns. Because that method adds the
			// words with a blocking Invoke, the menus are enabled only after the list is filled.
			AsyncCallback complete_work=new AsyncCallback(addingwordscomplete);
			// Calling BeginInvoke on this delegate runs asyncaddwordstolist on a thread-pool
			// thread.
			addwordstolist inform=new addwordstolist(asyncaddwordstolist);

			//show progress bar
			BeginInvoke(new MethodInvoker(delegate{this.progressbar.Visible=true;}));
			//start work
			inform.BeginInvoke(complete_work,null);
		}

		/// <summary>
		/// this method has main job in background it gathers the words in dictionary for wordlist
		/// and it also set progress bar, through the UI thread
		/// </summary>
		private void asyncaddwordstolist()
		{
			BeginInvoke(new MethodInvoker(delegate{statuslbl.Text="Adding words to list";}));
			// The array is sized once from WordsCount. The loop re-reads WordsCount on every pass,
			// so both must agree while the loop runs.
			object[] words=new object[dictionary.WordsCount];
			for(int i=0;i<dictionary.WordsCount;i++)
			{
				words[i]=dictionary[i].Word;

				//every %5 add progress bar
				if(i*100/dictionary.WordsCount%5==0)
				{
					// percent is a new local on each pass, so each posted delegate keeps its own
					// value. Capturing i instead would show whatever i holds when the UI thread
					// runs the delegate.
					int percent=i*100/dictionary.WordsCount;
					BeginInvoke(new MethodInvoker(delegate{progressbar.Value=percent;}));
				}
			}
			// Under Mono each word added on its own takes longer the longer the list is, so the
			// words go into the list at once.
			Invoke(new MethodInvoker(delegate{wordslistbox.Items.AddRange(words);}));
		}

		/// <summary>
		/// this evet is called when add words to wordlist is complete
		/// </summary>
		/// <param name="result"></param>
		private void addingwordscomplete(IAsyncResult result)
		{
			// This callback runs on the thread-pool thread, and the controls change on the UI thread.
			if(InvokeRequired)
			{
				// Re-posts this same method with the same result to the UI thread. On that second
				// run InvokeRequired is false, so the control changes below run there.
				BeginInvoke(new AsyncCallback(addingwordscomplete),result);
				return;
			}
			isdictionaryloaded=true;
			// The designer creates these menu items disabled. In this form they are turned on only
			// here, after a load finishes, and the external-load handler turns them off again.
			this.remembererToolStripMenuItem.Enabled=true;
			this.remembererToolStripMenuItem1.Enabled=true;
			this.addWordToolStripMenuItem.Enabled=true;
			this.clearDictionaryToolStripMenuItem.Enabled=true;
			this.loadExternalDictionaryToolStripMenuItem.Enabled=true;
			
			progressbar.Visible=false;
			statuslbl.Text="Ready";
		}
		#endregion

		#region wordslist searcher

		/// <summary>
		/// search for text in wordlist async for increasing speed
		/// </summary>
		private void wordtxt_TextChanged(object sender, System.EventArgs e)
		{
			// A quick run of edits such as "a", "ab", "abc" cancels the running search. The
			// completed handler then reads wordtxt.Text as it is at that moment, so only the
			// latest text is searched.
			if(this.backgroundWorkertextsearcher.IsBusy)
			{
				this.backgroundWorkertextsearcher.CancelAsync();
			}

			// A new search starts only when no search is running. If the old one has not yet
			// stopped, this text is searched when it ends.
			if(!this.backgroundWorkertextsearcher.IsBusy)
			{
				// RunWorkerAsync throws while the worker is busy. IsBusy stays true until
				// RunWorkerCompleted, so this check normally fails right after a cancel.
				this.backgroundWorkertextsearcher.RunWorkerAsync(wordtxt.Text);
			}
		}

		/// <summary>
		/// this worker to search in dictionary asyncronisly to avoid burning
		/// this worker will stop if search parameter change
		/// </summary>
		private void backgroundWorkertextsearcher_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// Linear scan in list order, comparing lower-cased text. The list box is Sorted, so
			// the first hit is the alphabetically first word with that prefix. With items "apple",
			// "apply" and "banana", typing "APP" gives 0. Empty text matches item 0 whenever the
			// list has items.
			for(int i=0;i<wordslistbox.Items.Count;i++)
			{
				if(this.backgroundWorkertextsearcher.CancellationPending)
				{
					e.Cancel=true;
					return;
				}

				if(wordslistbox.Items[i].ToString().ToLower().StartsWith(e.Argument.ToString().ToLower()))
				{
					// The index of the first match is the result; the loop below ends with -1 when
					// nothing matches.
					e.Result=i;
					return;
				}
			}
			//if text doesnt exits return -1
			e.Result=-1;
		}

		/// <summary>
		/// this event is called after worker completed
		/// </summary>
		private void backgroundWorkertextsearcher_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			//if worker create and error show the it in message box for understanding
			if(!e.Cancelled)
			{
				// If DoWork threw, reading e.Result rethrows that error, which the catch shows as
				// a message. A result of -1 leaves the selection as it is.
				try
				{
					if((int)e.Result!=-1)
					{
						// Setting SelectedIndex raises SelectedIndexChanged, which fills the
						// meaning box.
						wordslistbox.SelectedIndex=(int)e.Result;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message);

				}
			}
			else
			{
				// The search was cancelled for newer text, which is searched now.
				this.backgroundWorkertextsearcher.RunWorkerAsync(wordtxt.Text);
			}
		}
		#endregion

		/// <summary>
		/// show add  word in dictionary win 
		/// for adding word to dictionary
		/// </summary>
		private void addWordToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AddWordWin inwin=new AddWordWin();

			// The dialog is shown again after each word until the user cancels, so several words
			// can be added in one go.
			while(inwin.ShowDialog()!=DialogResult.Cancel)
			{
				// Only words that AddWord accepts reach the list; the sorted list box puts each
				// one into alphabetical order.
				if(dictionary.AddWord(inwin.word,inwin.meaning))
				{
					wordslistbox.Items.Add(inwin.word);
				}
				
			}

		}

		#region clear and load dictionary

		/// <summary>
		/// Shared by the clear and load handlers; each reads it only right after it is assigned.
		/// </summary>
		DialogResult dlgresoult;
		private void clearDictionaryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			//if dictiona have at least one word then clear
			//a dicitonary database file and delete words in wordslistbox
			if(this.dictionary.WordsCount>0)
			{
				if(MessageBox.Show("Are you sure you want to clear entire dictionary ?","Clear Dictionary",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.Yes)
				{
					// Cancel aborts the clear, No clears without a backup, and Yes needs a target
					// file. Closing the save dialog without a file also aborts the clear.
					dlgresoult=MessageBox.Show("Would you like to create a backup from current dictionary?","Dictionary Backup",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
					if(dlgresoult==DialogResult.Cancel)
					{
						return;
					}
				
					if(dlgresoult==DialogResult.Yes)
					{
						SaveFileDialog dlg=new SaveFileDialog();
						dlg.Filter="LeitnerBox Database Files (*.lbdb)|*.lbdb|All Files|*.*";
						dlg.FileName="LeitnerBoxDB";
						if(dlg.ShowDialog()==DialogResult.OK)
						{
							try
							{
								// Copies the database file as it is on disk, overwriting any file
								// already at the chosen path.
								File.Copy(dbPath,dlg.FileName,true);
							}
							catch(Exception ex)
							{
								MessageBox.Show("Error copying dictionary\r\n\r\nError message:\r\n"+ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
								return;
							}
						}
						else
						{
							return;
						}
					}
				
					try
					{
						// The file is deleted before the in-memory words are cleared. If Delete
						// throws, the dictionary and the list stay as they were.
						File.Delete(dbPath);
						this.dictionary.Clear();
					}
					catch(Exception ex)
					{
						MessageBox.Show("Error deleting dictionary database file\r\n\r\nError message:\r\n"+ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						return;
					}
					// The rememberer is switched off because the dictionary now has no word to
					// show.
					this.wordslistbox.Items.Clear();
					DeactiveRememberer();
					this.meaningtexbox.Clear();
					this.wordtxt.Clear();
				}
			}
			else
			{
				MessageBox.Show("There isn't any word in dictioanry","No Words",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// load dictionary from other places
		/// and clear actual dictionary
		/// </summary>
		private void loadExternalDictionaryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The backup prompts follow the same rules as in the clear handler. An empty
			// dictionary skips straight to the open dialog.
			if(this.dictionary.WordsCount>0)
			{
				if(MessageBox.Show("Whould you like to load a new dictionary. there is a dictionary now","Load Dictioanry",MessageBoxButtons.YesNo,MessageBoxIcon.Warning)==DialogResult.No)
				{
					return;
				}
				dlgresoult=MessageBox.Show("Would you like to create a backup from current dictionary?","Dictionary Backup",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
				if(dlgresoult==DialogResult.Cancel)
				{
					return;
				}
				
				if(dlgresoult==DialogResult.Yes)
				{
					SaveFileDialog dlg=new SaveFileDialog();
					dlg.Filter="LeitnerBox Database Files (*.lbdb)|*.lbdb|All Files|*.*";
					dlg.FileName="LeitnerBoxDB";
					if(dlg.ShowDialog()==DialogResult.OK)
					{
						try
						{
							File.Copy(dbPath,dlg.FileName,true);
						}
						catch(Exception ex)
						{
							MessageBox.Show("Error copying dictionary\r\n\r\nError message:\r\n"+ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
							return;
						}
					}
					else
					{
						return;
					}
				}
			}
			
			OpenFileDialog opdlg =new OpenFileDialog();
			opdlg.Filter="LeitnerBox Database Files (*.lbdb)|*.lbdb|All Files|*.*";
			opdlg.FileName="LeitnerBoxDB";
			if(opdlg.ShowDialog()==DialogResult.OK)
			{
				try
				{
					
					// The chosen file overwrites the program's own database. If the copy fails,
					// nothing else has changed yet. Otherwise the menus stay disabled until
					// addingwordscomplete runs for the new load.
					File.Copy(opdlg.FileName,dbPath,true);
					this.addWordToolStripMenuItem.Enabled=false;
					this.remembererToolStripMenuItem.Enabled=false;
					this.remembererToolStripMenuItem1.Enabled=false;
					clearDictionaryToolStripMenuItem.Enabled=false;
					loadExternalDictionaryToolStripMenuItem.Enabled=false;
					
					DeactiveRememberer();
					// The dictionary and the list are emptied before Load, so the words of the new
					// load are not added to the old entries.
					this.dictionary.Clear();
					this.wordslistbox.Items.Clear();
					this.meaningtexbox.Clear();
					this.wordtxt.Clear();
					statuslbl.Text="Loading Dictionary";
					this.dictionary.Load();


				}catch(Exception ex)
				{
					MessageBox.Show("Error copying new dictionary\r\n\r\nError message:\r\n"+ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}
		#endregion

		#region wordslistbox

		/// <summary>
		/// set text of wordtext to selectet item
		/// </summary>
		private void wordslistbox_Click(object sender, System.EventArgs e)
		{
			// Putting the word into the text box runs the prefix search again, which selects that
			// word or an earlier item it is a prefix of.
			if(wordslistbox.SelectedIndex!=-1)
				wordtxt.Text=wordslistbox.SelectedItem.ToString();
		}

		/// <summary>
		/// for updating meaning
		/// </summary>
		private void wordslistbox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Looks up the meaning by the selected word's text. SelectedIndex is -1 when the list
			// is emptied or nothing is selected.
			if(wordslistbox.SelectedIndex!=-1)
				meaningtexbox.Text=dictionary[wordslistbox.SelectedItem.ToString()].Meaning;
		}
		#endregion

		#region rememberers

		/// <summary>
		/// turn rememberer On or Off
		/// with user request
		/// </summary>
		private void activeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The toggle follows the saved flag, not the Checked state of the menu item.
			if(settings.IsRemembererActive)
				this.DeactiveRememberer();
			else
			{
				// The rememberer cannot be turned on while the dictionary has no words.
				if(dictionary.WordsCount>0)
					ActiveRememberer();
				else
					MessageBox.Show("There isnt any word in dictionary for using rememberer. use add word command from dictionary menu to add words.","No Worsd",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// active rememberer
		/// </summary>
		private void ActiveRememberer()
		{
			//set settings , sync menu items , active timer
			this.rememberertimer.Enabled=true;
			// The flag is saved with the settings on exit, so the next start restores this state.
			// Both the main menu and the tray menu are kept checked together.
			settings.IsRemembererActive=true;
			this.activeToolStripMenuItem.Checked=true;
			this.activeToolStripMenuItem1.Checked=true;
			this.remembererstatus.Text="Rememberer Is Active";
		}
		/// <summary>
		/// deactive rememberer
		/// </summary>
		private void DeactiveRememberer()
		{
			//set settings , sync menu items , deactive timer
			this.rememberertimer.Enabled=false;
			settings.IsRemembererActive=false;
			this.activeToolStripMenuItem.Checked=false;
			this.activeToolStripMenuItem1.Checked=false;
			this.remembererstatus.Text="Rememberer Is Deactive";
		}


		private void setTimeoutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The dialog opens with the current timeout. A confirmed value is applied to the
			// running timer at once and saved on exit.
			SetTimeoutWin settimeoutwin=new SetTimeoutWin(settings.RemembererTimeout);
			if(settimeoutwin.ShowDialog()==DialogResult.OK)
			{
				settings.RemembererTimeout=settimeoutwin.timeout;
				rememberertimer.Interval=settings.RemembererTimeout*1000;
			}
		}

		/// <summary>
		/// if rememberer is active change word of box
		/// </summary>
		private void rememberertimer_Tick(object sender, System.EventArgs e)
		{
			// With no words the rememberer turns itself off, which also stores false in the
			// settings. This can happen if a tick comes before the dictionary has finished
			// loading.
			if(dictionary.WordsCount>0)
			{
				ADicWord w=dictionary.GetRandomWord();
				tryicon.ShowBalloonTip(10,w.Word,w.Meaning,ToolTipIcon.Info);
			}
			else
				this.DeactiveRememberer();
		}

		#endregion
		/// <summary>
		/// Both the main-menu and tray-menu Exit items run this handler. Application.Exit raises
		/// FormClosing with ApplicationExitCall.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// This is the only way out of the program besides Windows shutting down, and both
			// save the settings.
			Application.Exit();
		}

		#region form events
		/// <summary>
		/// Any other close reason, such as the title-bar close button, is cancelled and only hides
		/// the form. The tray icon stays, and double-clicking it shows the form again.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//if we want to close form hide it, unless Windows is shutting down
			if(e.CloseReason!=CloseReason.ApplicationExitCall&&e.CloseReason!=CloseReason.WindowsShutDown)
			{
				e.Cancel=true;
				this.Hide();
			}
			else
			{
				// Settings are written only when the form closes through Application.Exit or for a
				// shutdown, and here, as Mono raises no FormClosed then; nor does it dispose the
				// tray icon, which would keep the program from ending.
				//save settings
				settings.Save(settingspath);
				tryicon.Dispose();
			}
		}

		/// <summary>
		/// Double-clicking the tray icon switches between showing and hiding the form.
		/// </summary>
		private void tryicon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.Visible)
				this.Hide();
			else
				this.Show();
		}

		private void tryicon_BalloonTipShown(object sender, System.EventArgs e)
		{
		
		}
		#endregion

		/// <summary>
		/// The About window is modeless, so each click opens a new one.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			AboutWin aboutwin=new AboutWin();
			aboutwin.Show();
		}

		/// <summary>
		/// The tray icon, its context menu and the timer were created with the components
		/// container, so disposing the container disposes them too.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer setup. The dictionary and rememberer menus start disabled, the 5000 ms timer
		/// interval is overwritten by UseSettings, the list box is sorted, which the prefix search
		/// depends on, and the search worker allows cancellation.
		/// </summary>
		private void InitializeComponent()
		{
			this.components=new System.ComponentModel.Container();
			this.tryicon=new System.Windows.Forms.NotifyIcon(this.components);
			this.trycontextMenuStrip=new System.Windows.Forms.ContextMenuStrip(this.components);
			this.remembererToolStripMenuItem1=new System.Windows.Forms.ToolStripMenuItem();
			this.activeToolStripMenuItem1=new System.Windows.Forms.ToolStripMenuItem();
			this.setTimeoutToolStripMenuItem1=new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1=new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem1=new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem1=new System.Windows.Forms.ToolStripMenuItem();
			this.statusbar=new System.Windows.Forms.StatusStrip();
			this.statuslbl=new System.Windows.Forms.ToolStripStatusLabel();
			this.progressbar=new System.Windows.Forms.ToolStripProgressBar();
			this.remembererstatus=new System.Windows.Forms.ToolStripStatusLabel();
			this.mainmenu=new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.dictionaryToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.addWordToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2=new System.Windows.Forms.ToolStripSeparator();
			this.loadExternalDictionaryToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.clearDictionaryToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.remembererToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.activeToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.setTimeoutToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem=new System.Windows.Forms.ToolStripMenuItem();
			this.rememberertimer=new System.Windows.Forms.Timer(this.components);
			this.splitContainer=new System.Windows.Forms.SplitContainer();
			this.wordtxt=new System.Windows.Forms.TextBox();
			this.wordslistbox=new System.Windows.Forms.ListBox();
			this.meaningtexbox=new System.Windows.Forms.TextBox();
			this.backgroundWorkertextsearcher=new System.ComponentModel.BackgroundWorker();
			this.trycontextMenuStrip.SuspendLayout();
			this.statusbar.SuspendLayout();
			this.mainmenu.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// tryicon
			// 
			this.tryicon.ContextMenuStrip=this.trycontextMenuStrip;
			this.tryicon.Text="Norvale Leintner Box";
			this.tryicon.Visible=true;
			this.tryicon.BalloonTipShown+=new System.EventHandler(this.tryicon_BalloonTipShown);
			this.tryicon.MouseDoubleClick+=new System.Windows.Forms.MouseEventHandler(this.tryicon_MouseDoubleClick);
			// 
			// trycontextMenuStrip
			// 
			this.trycontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.remembererToolStripMenuItem1,
				this.toolStripMenuItem1,
				this.aboutToolStripMenuItem1,
				this.exitToolStripMenuItem1});
			this.trycontextMenuStrip.Name="trycontextMenuStrip";
			this.trycontextMenuStrip.Size=new System.Drawing.Size(143,76);
			// 
			// remembererToolStripMenuItem1
			// 
			this.remembererToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.activeToolStripMenuItem1,
				this.setTimeoutToolStripMenuItem1});
			this.remembererToolStripMenuItem1.Enabled=false;
			this.remembererToolStripMenuItem1.Name="remembererToolStripMenuItem1";
			this.remembererToolStripMenuItem1.Size=new System.Drawing.Size(142,22);
			this.remembererToolStripMenuItem1.Text="Rememberer";
			// 
			// activeToolStripMenuItem1
			// 
			this.activeToolStripMenuItem1.Name="activeToolStripMenuItem1";
			this.activeToolStripMenuItem1.Size=new System.Drawing.Size(138,22);
			this.activeToolStripMenuItem1.Text="Active";
			this.activeToolStripMenuItem1.Click+=new System.EventHandler(this.activeToolStripMenuItem_Click);
			// 
			// setTimeoutToolStripMenuItem1
			// 
			this.setTimeoutToolStripMenuItem1.Name="setTimeoutToolStripMenuItem1";
			this.setTimeoutToolStripMenuItem1.Size=new System.Drawing.Size(138,22);
			this.setTimeoutToolStripMenuItem1.Text="Set Timeout";
			this.setTimeoutToolStripMenuItem1.Click+=new System.EventHandler(this.setTimeoutToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name="toolStripMenuItem1";
			this.toolStripMenuItem1.Size=new System.Drawing.Size(139,6);
			// 
			// aboutToolStripMenuItem1
			// 
			this.aboutToolStripMenuItem1.Name="aboutToolStripMenuItem1";
			this.aboutToolStripMenuItem1.Size=new System.Drawing.Size(142,22);
			this.aboutToolStripMenuItem1.Text="About";
			this.aboutToolStripMenuItem1.Click+=new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Image=Resources.Exit;
			this.exitToolStripMenuItem1.Name="exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Size=new System.Drawing.Size(142,22);
			this.exitToolStripMenuItem1.Text="Exit";
			this.exitToolStripMenuItem1.ToolTipText="Exit application";
			this.exitToolStripMenuItem1.Click+=new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// statusbar
			// 
			this.statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.statuslbl,
				this.progressbar,
				this.remembererstatus});
			this.statusbar.Location=new System.Drawing.Point(0,322);
			this.statusbar.Name="statusbar";
			this.statusbar.RenderMode=System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusbar.Size=new System.Drawing.Size(407,22);
			this.statusbar.TabIndex=1;
			this.statusbar.Text="Statusbar";
			// 
			// statuslbl
			// 
			this.statuslbl.Name="statuslbl";
			this.statuslbl.Padding=new System.Windows.Forms.Padding(5,0,5,0);
			this.statuslbl.Size=new System.Drawing.Size(49,17);
			this.statuslbl.Text="Ready";
			// 
			// progressbar
			// 
			this.progressbar.Name="progressbar";
			this.progressbar.Size=new System.Drawing.Size(100,16);
			// 
			// remembererstatus
			// 
			this.remembererstatus.Name="remembererstatus";
			this.remembererstatus.Padding=new System.Windows.Forms.Padding(10,0,0,0);
			this.remembererstatus.Size=new System.Drawing.Size(144,17);
			this.remembererstatus.Text="Rememberer is Deactive";
			// 
			// mainmenu
			// 
			this.mainmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.dictionaryToolStripMenuItem,
				this.optionsToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.mainmenu.Location=new System.Drawing.Point(0,0);
			this.mainmenu.Name="mainmenu";
			this.mainmenu.Size=new System.Drawing.Size(407,24);
			this.mainmenu.TabIndex=0;
			this.mainmenu.Text="menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name="fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size=new System.Drawing.Size(38,20);
			this.fileToolStripMenuItem.Text="&فایل";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image=Resources.Exit;
			this.exitToolStripMenuItem.Name="exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys=((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control|System.Windows.Forms.Keys.Q)));
			this.exitToolStripMenuItem.Size=new System.Drawing.Size(152,22);
			this.exitToolStripMenuItem.Text="خروج";
			this.exitToolStripMenuItem.ToolTipText="Exit application";
			this.exitToolStripMenuItem.Click+=new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// dictionaryToolStripMenuItem
			// 
			this.dictionaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.addWordToolStripMenuItem,
				this.toolStripMenuItem2,
				this.loadExternalDictionaryToolStripMenuItem,
				this.clearDictionaryToolStripMenuItem});
			this.dictionaryToolStripMenuItem.Name="dictionaryToolStripMenuItem";
			this.dictionaryToolStripMenuItem.Size=new System.Drawing.Size(63,20);
			this.dictionaryToolStripMenuItem.Text="&دیکشنری";
			// 
			// addWordToolStripMenuItem
			// 
			this.addWordToolStripMenuItem.Enabled=false;
			this.addWordToolStripMenuItem.Image=Resources.add;
			this.addWordToolStripMenuItem.Name="addWordToolStripMenuItem";
			this.addWordToolStripMenuItem.ShortcutKeys=((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control|System.Windows.Forms.Keys.A)));
			this.addWordToolStripMenuItem.Size=new System.Drawing.Size(201,22);
			this.addWordToolStripMenuItem.Text="&اضافه کردن کلمه";
			this.addWordToolStripMenuItem.Click+=new System.EventHandler(this.addWordToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name="toolStripMenuItem2";
			this.toolStripMenuItem2.Size=new System.Drawing.Size(198,6);
			// 
			// loadExternalDictionaryToolStripMenuItem
			// 
			this.loadExternalDictionaryToolStripMenuItem.Enabled=false;
			this.loadExternalDictionaryToolStripMenuItem.Name="loadExternalDictionaryToolStripMenuItem";
			this.loadExternalDictionaryToolStripMenuItem.Size=new System.Drawing.Size(201,22);
			this.loadExternalDictionaryToolStripMenuItem.Text="Load External Dictionary";
			this.loadExternalDictionaryToolStripMenuItem.Click+=new System.EventHandler(this.loadExternalDictionaryToolStripMenuItem_Click);
			// 
			// clearDictionaryToolStripMenuItem
			// 
			this.clearDictionaryToolStripMenuItem.Enabled=false;
			this.clearDictionaryToolStripMenuItem.Name="clearDictionaryToolStripMenuItem";
			this.clearDictionaryToolStripMenuItem.Size=new System.Drawing.Size(201,22);
			this.clearDictionaryToolStripMenuItem.Text="Clear Dictionary";
			this.clearDictionaryToolStripMenuItem.Click+=new System.EventHandler(this.clearDictionaryToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.remembererToolStripMenuItem});
			this.optionsToolStripMenuItem.Name="optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size=new System.Drawing.Size(55,20);
			this.optionsToolStripMenuItem.Text="&تنظیمات";
			// 
			// remembererToolStripMenuItem
			// 
			this.remembererToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.activeToolStripMenuItem,
				this.setTimeoutToolStripMenuItem});
			this.remembererToolStripMenuItem.Enabled=false;
			this.remembererToolStripMenuItem.Name="remembererToolStripMenuItem";
			this.remembererToolStripMenuItem.Size=new System.Drawing.Size(152,22);
			this.remembererToolStripMenuItem.Text="&Rememberer";
			// 
			// activeToolStripMenuItem
			// 
			this.activeToolStripMenuItem.Name="activeToolStripMenuItem";
			this.activeToolStripMenuItem.Size=new System.Drawing.Size(138,22);
			this.activeToolStripMenuItem.Text="&Active";
			this.activeToolStripMenuItem.Click+=new System.EventHandler(this.activeToolStripMenuItem_Click);
			// 
			// setTimeoutToolStripMenuItem
			// 
			this.setTimeoutToolStripMenuItem.Name="setTimeoutToolStripMenuItem";
			this.setTimeoutToolStripMenuItem.Size=new System.Drawing.Size(138,22);
			this.setTimeoutToolStripMenuItem.Text="&Set Timeout";
			this.setTimeoutToolStripMenuItem.Click+=new System.EventHandler(this.setTimeoutToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name="helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size=new System.Drawing.Size(44,20);
			this.helpToolStripMenuItem.Text="&Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name="aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size=new System.Drawing.Size(152,22);
			this.aboutToolStripMenuItem.Text="&About";
			this.aboutToolStripMenuItem.Click+=new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// rememberertimer
			// 
			this.rememberertimer.Interval=5000;
			this.rememberertimer.Tick+=new System.EventHandler(this.rememberertimer_Tick);
			// 
			// splitContainer
			// 
			this.splitContainer.Dock=System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location=new System.Drawing.Point(0,24);
			this.splitContainer.Name="splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.wordtxt);
			this.splitContainer.Panel1.Controls.Add(this.wordslistbox);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.meaningtexbox);
			this.splitContainer.Size=new System.Drawing.Size(407,298);
			this.splitContainer.SplitterDistance=193;
			this.splitContainer.TabIndex=2;
			// 
			// wordtxt
			// 
			this.wordtxt.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)
				|System.Windows.Forms.AnchorStyles.Left)
				|System.Windows.Forms.AnchorStyles.Right)));
			this.wordtxt.Location=new System.Drawing.Point(3,3);
			this.wordtxt.Name="wordtxt";
			this.wordtxt.Size=new System.Drawing.Size(187,20);
			this.wordtxt.TabIndex=1;
			this.wordtxt.TextChanged+=new System.EventHandler(this.wordtxt_TextChanged);
			// 
			// wordslistbox
			// 
			this.wordslistbox.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)
				|System.Windows.Forms.AnchorStyles.Left)
				|System.Windows.Forms.AnchorStyles.Right)));
			this.wordslistbox.FormattingEnabled=true;
			this.wordslistbox.Location=new System.Drawing.Point(1,27);
			this.wordslistbox.Name="wordslistbox";
			this.wordslistbox.Size=new System.Drawing.Size(190,264);
			this.wordslistbox.Sorted=true;
			this.wordslistbox.TabIndex=0;
			this.wordslistbox.SelectedIndexChanged+=new System.EventHandler(this.wordslistbox_SelectedIndexChanged);
			this.wordslistbox.Click+=new System.EventHandler(this.wordslistbox_Click);
			// 
			// meaningtexbox
			// 
			this.meaningtexbox.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)
				|System.Windows.Forms.AnchorStyles.Left)
				|System.Windows.Forms.AnchorStyles.Right)));
			this.meaningtexbox.Location=new System.Drawing.Point(3,3);
			this.meaningtexbox.Multiline=true;
			this.meaningtexbox.Name="meaningtexbox";
			this.meaningtexbox.ReadOnly=true;
			this.meaningtexbox.RightToLeft=System.Windows.Forms.RightToLeft.Yes;
			this.meaningtexbox.Size=new System.Drawing.Size(204,291);
			this.meaningtexbox.TabIndex=0;
			// 
			// backgroundWorkertextsearcher
			// 
			this.backgroundWorkertextsearcher.WorkerSupportsCancellation=true;
			this.backgroundWorkertextsearcher.DoWork+=new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkertextsearcher_DoWork);
			this.backgroundWorkertextsearcher.RunWorkerCompleted+=new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkertextsearcher_RunWorkerCompleted);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize=new System.Drawing.Size(407,344);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.statusbar);
			this.Controls.Add(this.mainmenu);
			this.MainMenuStrip=this.mainmenu;
			this.Name="MainForm";
			this.Text="Norvale Leitner Box";
			this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.trycontextMenuStrip.ResumeLayout(false);
			this.statusbar.ResumeLayout(false);
			this.statusbar.PerformLayout();
			this.mainmenu.ResumeLayout(false);
			this.mainmenu.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.Panel2.PerformLayout();
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
