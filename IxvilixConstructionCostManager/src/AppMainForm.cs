/*
 * Runs the main window, which shows one unit frame at a time in place of the menu panel and turns
 * its single close button into either a unit close or an application shutdown. Opening a unit
 * stores it in _unitFrame, hides pnlMainMenu, remembers the focused control and switches the
 * button style. While _unitFrame is set, Form_Closing treats every close request as closing the
 * unit and cancels the form close. Only when no unit is open does it run the optional backup and
 * save the window bounds to the profile. Dialog buttons each build a modal form, show it and
 * dispose it at once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;                   // Image クラスが使用できるようにする
using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.Systems.Updater;

using Ixvilix.Construction.CostManager.CsmCommon;
using Ixvilix.Construction.CostManager.CsmUnit1010;
using Ixvilix.Construction.CostManager.CsmUnit3000;
using Ixvilix.Construction.CostManager.CsmUnit4000;

namespace Ixvilix.Construction.CostManager
{
	/// <summary>
	/// アプリケーションのメインフォームです。
	/// このウインドウは常に存在し、アプリケーションのコンテナとして動作します。
	/// ユニットのフレームウインドウを持っている場合は、子ウインドウとして動作し
	/// 閉じるボタンによってアプリケーションを終了しないように見せています。
	/// このフォームがクローズするときは、アプリケーションを終了する動作をとります。
	/// フレームウインドウがオープンしている場合は child.Close() メソッドを呼び出し、
	/// ウインドウがクローズする直前までの動作は実行している状態となります。
	/// その後 e.Cancel = true を設定しフォームのクローズを中止しフレームウインドウの
	/// クローズ処理を完了させます(そのプロセスでは再度 this.Close() が呼び出されます)。
	/// </summary>
	public partial class AppMainForm : SfcForm
	{
		//---------------------------------------------------------------------
		// このフォームで使われる定数や型を定義します
		//---------------------------------------------------------------------
		private enum CloseButtonStyle { Shutdown, UnitClose }
		//---------------------------------------------------------------------

		/// <summary>
		/// メインユニットとして、フレームウインドウを保持しておく
		/// ユニットがアクティブでない場合は、子ウインドウの参照を持っていない
		/// </summary>
		private SfcFrame _unitFrame;

		/// <summary>
		/// ユニットフレームウインドウを見えなくしていたコントロールを保持できるようにする
		/// </summary>
		private Control _preActiveControl = null;

		/// <summary>
		/// バージョン情報文字列を保持します。
		/// AssemblyInfo.cs の AssemblyDescription 文字列を使用します。
		/// </summary>
		private string _versionInfo;

		/// <summary>
		/// 閉じるボタンに設定した画像オブジェクトを保持します
		/// コントロールに設定した Image プロパティの参照を保持するのみです。
		/// 閉じるボタンに設定した画像を画面(シャットダウン)に変更するために使用します
		/// 元の画像コントロールから取得していますので dispose は厳禁です
		/// </summary>
		private Image _closeButtonImage;
		//---------------------------------------------------------------------

		/// <summary>
		/// コンストラクタです。
		/// 呼び出し元が設定しているカルチャと、フレームウインドウに表示されるタイトルを設定します
		/// </summary>
		public AppMainForm()
		{
			// InitializeComponent must run first, because every following line reads or sets
			// designer-created controls such as btnUnitClose.
			InitializeComponent();
			///////////////////////////////////////////////////////////////////
			// 以降はプロジェクト独自の処理を追加します
			///////////////////////////////////////////////////////////////////

			// 閉じるボタンコントロールの標準画像を保持しておきます
			_closeButtonImage = btnUnitClose.Image;

			// 閉じるボタンをシャットダウンボタンスタイルに物理的に設定します
			this.SetCloseButtonStyle(CloseButtonStyle.Shutdown);

			// アプリケーションのプロダクト名とバージョン番号を、フォームのタイトルに設定します
			SfcAssemblyInfo assyInfo = SfcAssemblyInfo.EntryAssembly;
			// The title and the version text are taken from the entry assembly; the version string
			// keeps only Major and Minor of the file version.
			this.Text = assyInfo.ProductName + " - " + assyInfo.Description;

			// バージョン情報文字列を作成しておきます。
			_versionInfo = assyInfo.Description + SfcString.Format(" Ver.{0:0}.{1:0}", assyInfo.FileVersion.Major, assyInfo.FileVersion.Minor);

			// バックアップメッセージ表示パネルを非表示にしておきます
			pnlBackupMessage.Visible = false;
		}
		//---------------------------------------------------------------------

		/// <summary>
		/// 閉じるボタンに次のスタイルを設定します
		/// - Shutdown   : システム終了 テキストのみ
		/// - UnitClose  : ユニット終了 戻りボタンのイメージ + テキスト
		/// </summary>
		/// <param name="style">閉じるボタンに適用するスタイルを設定します。</param>
		private void SetCloseButtonStyle(CloseButtonStyle style)
		{
			// Shutdown clears the image and centres the text. UnitClose puts back the image saved
			// in the constructor, so that Image object must stay alive for the whole life of the
			// form.
			switch (style)
			{
				case CloseButtonStyle.Shutdown:
					this.btnUnitClose.Text = "システム終了";
					this.btnUnitClose.Image = null;
					this.btnUnitClose.TextAlign = ContentAlignment.MiddleCenter;
					this.btnUnitClose.TextImageRelation = TextImageRelation.Overlay;
					break;
				case CloseButtonStyle.UnitClose:
					this.btnUnitClose.Text = "閉じる";
					this.btnUnitClose.Image = this._closeButtonImage;
					this.btnUnitClose.TextAlign = ContentAlignment.MiddleRight;
					this.btnUnitClose.TextImageRelation = TextImageRelation.ImageBeforeText;
					break;
			}
		}
		//---------------------------------------------------------------------

		/// <summary>
		/// メインメニューのボタンの使用可否を設定する
		/// </summary>
		private void SettingMenuButtons()
		{
			// データベースのバックアップ/リストアボタンの設定
			this.btnDBBackup.Enabled = AppSettings.ProFile.Database.AllowFileIO;
			// Both buttons follow the same AllowFileIO profile flag. This runs on load, after the
			// options dialog returns OK and after a successful restore, so the buttons follow the
			// current settings.
			this.btnDBRestore.Enabled = AppSettings.ProFile.Database.AllowFileIO;
		}
		//---------------------------------------------------------------------

		/// <summary>
		/// 最新バージョンの確認ダイアログを表示します。
		/// </summary>
		/// <returns></returns>
		private DialogResult ShowUpdaterDialog()
		{
			DialogResult result = DialogResult.None;
			// The wait cursor stays on while the updater form is built and shown, and is reset
			// only after it closes.
			this.Cursor = Cursors.WaitCursor;
			SfcUpdaterForm form = new SfcUpdaterForm("[CostManager]", SfcAssemblyInfo.EntryAssembly);
			result = form.ShowDialog(this);
			// Forms shown with ShowDialog are not disposed when they close, so each caller here
			// disposes them explicitly.
			form.Dispose();
			this.Cursor = Cursors.Default;
			return result;
		}

		/// <summary>
		/// アプリケーションとデータベースのバージョンを比較します。
		/// アプリケーションのバージョンが低いときは、アップデータを実行します。
		/// </summary>
		private void CheckApplicationVersion()
		{
			// Form_Load calls this only after LoadSysSettings, so the DBVersion value is already
			// loaded; the Version constructor throws if that string is not a valid version.
			Version systemVersion = new Version(AppSettings.GetSysSettingsValue<string>("Database", "DBVersion"));
			Version applicationVersion = SfcAssemblyInfo.EntryAssembly.FileVersion;

			// Build and revision are dropped, so only Major.Minor is compared: a database at 3.2.9
			// and an application at 3.2.1 count as equal and pass, while 3.3 against 3.2 triggers
			// the warning.
			systemVersion = new Version(systemVersion.Major, systemVersion.Minor);
			applicationVersion = new Version(applicationVersion.Major, applicationVersion.Minor);

			if (systemVersion > applicationVersion)
			{
				string message = string.Empty;
				message += "データベースのバージョンが新しくなっています。\n";
				message += "このまま利用するとデータが壊れる可能性があるため、\n";
				message += "アプリケーションを最新バージョンに更新してください。";
				SfcMessageBox.Show(message, SfcMessageBoxStyle.Warning);
				this.ShowUpdaterDialog();
				// The updater's result is ignored and the application exits anyway. The
				// FormClosing raised by Application.Exit carries ApplicationExitCall, so
				// Form_Closing skips the backup and the saving of the window bounds.
				Application.Exit();
			}
		}
		//---------------------------------------------------------------------

		/// <summary>
		/// フォームロード時の処理
		/// </summary>
		private void Form_Load(object sender, EventArgs e)
		{
			// When the profile holds -1, a database is created and the ID is set to 1, so later
			// starts skip this branch. This must come before LoadSysSettings.
			if (AppSettings.ProFile.Database.TargetFactoryID == -1)
			{
				DBManagerDialog.CreateDatabase();
				AppSettings.ProFile.Database.TargetFactoryID = 1;
			}

			// システム設定ファイルからグローバル変数に値をセットする
			AppSettings.LoadSysSettings();

			// アプリケーションのバージョンが古いときは、最新のバージョンをチェック
			this.CheckApplicationVersion();

			// バージョン情報をタイトルバー領域のユニットタイトルに設定します
			this.lblUnitTitle.Text = _versionInfo;

			// メインメニューのボタンを設定する
			this.SettingMenuButtons();

			// ウィンドウのロケーションとサイズをプロファイルから復元します
			this.Location = AppSettings.ProFile.Startup.WindowLocation;
			// The designer sets StartPosition to Manual, so the restored Location is kept rather
			// than replaced by a default position.
			this.Size = AppSettings.ProFile.Startup.WindowSize;
			this.WindowState = AppSettings.ProFile.Startup.WindowState;
		}
		//---------------------------------------------------------------------

		/// <summary>
		/// フォームクローズ直前の処理
		/// </summary>
		private void Form_Closing(object sender, FormClosingEventArgs e)
		{

			//  アプリケーション終了またはクローズイベントに対してキャンセルされていない場合
			if ((e.CloseReason == CloseReason.ApplicationExitCall || e.Cancel) == false)
			{

				//---------------------------------------------------------
				// ユニット画面がオープンしている場合はその画面を優先して
				// ユニット画面のクローズイベントを発行しますが直後に
				// e.Cancel = true を設定し AppMainForm のクローズは中止します
				// つまり、ユニット画面を閉じても、このフォームを閉じる動作は実行されません
				// ユニット画面のクローズイベントが完了した時点でフォームの
				// クローズ要求が再度実行され処理が実行されることとなります
				//---------------------------------------------------------
				if (_unitFrame != null)
				{
					// The unit may decline to close, which leaves IsClosed false and the unit
					// still open. In both cases e.Cancel below stops the main form from closing,
					// so one click closes at most the unit.
					_unitFrame.Close();
					if (_unitFrame.IsClosed)
					{
						// リソース解放
						_unitFrame.Dispose();
						// Clearing the reference makes the next close request take the shutdown
						// path below.
						_unitFrame = null;

						// タイトルバー領域のユニットタイトルにバージョン情報を設定します
						this.lblUnitTitle.Text = _versionInfo;

						// 機能終了ボタンのスタイルを元に戻す
						this.SetCloseButtonStyle(CloseButtonStyle.Shutdown);

						// メインメニューパネルを見えるようにします
						pnlMainMenu.Visible = true;

						// ユニットオープン直前にフォーカスのあるコントロールを選択します。
						_preActiveControl.Select();
					}
					// This also applies when the unit refused to close, so the main form stays
					// open with the unit still shown.
					e.Cancel = true;
					return;
				}
				//---------------------------------------------------------
				// ここまで. メインウインドウの処理です
				//---------------------------------------------------------


				//---------------------------------------------------------
				// 最後に自動バックアップオプションを実行して、ダイアログを終了します
				//---------------------------------------------------------
				DialogResult result = DialogResult.None;
				// The profile mode chooses the result: NonBackup gives Cancel, AlwaysBackup gives
				// OK, and QueryBackup asks the user. Any other value leaves None, so no backup
				// runs.
				switch (AppSettings.ProFile.Database.BackupMode)
				{
					case DatabaseBackupMode.NonBackup:
						result = DialogResult.Cancel;
						break;
					case DatabaseBackupMode.AlwaysBackup:
						result = DialogResult.OK;
						break;
					case DatabaseBackupMode.QueryBackup:
						result = SfcMessageBox.Show(
							"データベースのバックアップを実行しますか？",
							SfcMessageBoxStyle.Question | SfcMessageBoxStyle.OKCancel);
						break;
				}
				// Cancel from the QueryBackup prompt only skips the backup; closing still proceeds.
				if (result == DialogResult.OK)
				{
					// バックアップ中メッセージを持つパネル(pnlBackupMessage)を
					// 表示しバックアップを開始します
					this.pnlBackupMessage.Visible = true;
					// Refresh repaints the form at once, so the backup message panel is visible
					// before BackupDatabaseAuto runs on this thread.
					this.Refresh();
					this.Cursor = Cursors.WaitCursor;
					DBManagerDialog.BackupDatabaseAuto();

				}
				//---------------------------------------------------------
				// ここまで、バックアップ処理
				//---------------------------------------------------------

				//---------------------------------------------------------
				// アプリケーションの終了処理です
				// ウインドウの位置とサイズをプロファイルに保存しています
				// ウインドウの状態保存値はパフォーマンスを考慮して
				// 以下の定義で確認を行います
				switch (this.WindowState)
				{
					// In the normal state the current Location and Size are the real bounds and
					// are saved as they are.
					case FormWindowState.Normal:
						AppSettings.ProFile.Startup.WindowLocation = this.Location;
						AppSettings.ProFile.Startup.WindowSize = this.Size;
						AppSettings.ProFile.Startup.WindowState = this.WindowState;
						break;
					// A minimized window saves its RestoreBounds with the Normal state, so the
					// next start does not open minimized.
					case FormWindowState.Minimized:
						AppSettings.ProFile.Startup.WindowLocation = this.RestoreBounds.Location;
						AppSettings.ProFile.Startup.WindowSize = this.RestoreBounds.Size;
						AppSettings.ProFile.Startup.WindowState = FormWindowState.Normal;
						break;
					// A maximized window saves its RestoreBounds but keeps the Maximized state, so
					// the window reopens maximized and un-maximizes to the saved bounds.
					case FormWindowState.Maximized:
						AppSettings.ProFile.Startup.WindowLocation = this.RestoreBounds.Location;
						AppSettings.ProFile.Startup.WindowSize = this.RestoreBounds.Size;
						AppSettings.ProFile.Startup.WindowState = this.WindowState;
						break;
				}
				//---------------------------------------------------------
				// ここまで、アプリケーションの終了処理です
				//---------------------------------------------------------
			}
		}
		//---------------------------------------------------------------------

		/// <summary>
		/// 閉じるボタンクリック時の処理
		/// このフォームのクローズイベントを発行します。
		/// </summary>
		private void btnUnitClose_Click(object sender, EventArgs e)
		{
			// Close raises Form_Closing, which closes the open unit if there is one and otherwise
			// shuts down the application.
			this.Close();
		}
		//---------------------------------------------------------------------

		/// <summary>
		/// 機能ボタンクリック時の処理
		/// ユニットを生成しオープンさせます。
		/// </summary>

		private void btnUnitOpen_Click(object sender, EventArgs e)
		{

			//条件によって、ユニットを作りわける
			if (sender == btnUnitOpen1010) _unitFrame = new AppUnitFrame1010(this);
			else if (sender == btnUnitOpen3010) _unitFrame = new AppUnitFrame3010();
			else if (sender == btnUnitOpen3020) _unitFrame = new AppUnitFrame3020();
			///////////////////////////////////////////////////////////////////
			// 以降はプロジェクト独自の処理を追加します
			///////////////////////////////////////////////////////////////////
			//---------------------------------------------------------
			if (_unitFrame != null)
			{
				// メインメニューパネルの上の領域に置きます
				_unitFrame.Location = pnlMainMenu.Location;
				// The frame is handed the main form when it opens and is docked to Fill
				// afterwards, so it takes over the area that the now-hidden menu panel used.
				_unitFrame.Open(this);
				_unitFrame.Dock = DockStyle.Fill;

				// タイトルバー領域のユニットタイトルにユニットのウインドウテキストを設定します
				this.lblUnitTitle.Text = _unitFrame.Text;

				// 機能終了ボタンのスタイルを 機能終了スタイル =1 に設定します
				this.SetCloseButtonStyle(CloseButtonStyle.UnitClose);

				//元のコントロールにフォーカスを戻すために、コントロールを退避
				this._preActiveControl = this.ActiveControl;

				// メインメニューパネルを見えないようにします
				pnlMainMenu.Visible = false;

				// 機能ボタンの1つ目の子コントロールにフォーカスを設定します
				_unitFrame.SelectNextControl(null, true, true, true, false);
			}
			//---------------------------------------------------------
			// ここまで. 機能ボタンクリック時の処理です
			//---------------------------------------------------------
		}
		//---------------------------------------------------------------------

		/// <summary>
		/// 使い切りのダイアログボタンクリック時の処理
		/// ダイアログを生成しオープンさせます。
		/// </summary>

		private void btnDialogOpen_Click(object sender, EventArgs e)
		{
			// The form stays null for a sender that matches none of the three buttons, and then
			// nothing is shown.
			SfcForm form = null;
			// 条件によってダイアログを作りわける
			if (sender == btnDialogMstSummary) form = new MstSummaryDialog(false, null);
			else if (sender == btnSettingSubExpense) form = new SettingSubExpenseDialog();
			else if (sender == btnSettingOrdererType) form = new SettingOrdererTypeDialog();

			if (form != null)
			{
				form.ShowDialog(this);
				form.Dispose();
			}
		}
		//---------------------------------------------------------------------

		private void btnSettingOption_Click(object sender, EventArgs e)
		{
			// The options dialog is modal and is disposed before its result is read.
			SfcForm form = new SettingOptionDialog();
			DialogResult result = form.ShowDialog(this);
			form.Dispose();

			// Only OK refreshes the menu, since the dialog may have changed the AllowFileIO flag.
			if (result == DialogResult.OK)
			{
				this.SettingMenuButtons();
			}
		}
		//---------------------------------------------------------------------

		private void btnVersionInfo_Click(object sender, EventArgs e)
		{
			// The splash screen is created with true and shown modally without an owner window.
			SfcForm form = new SplashScreen(true);
			form.ShowDialog();
			form.Dispose();
		}
		//---------------------------------------------------------------------

		private void btnCheckVersion_Click(object sender, EventArgs e)
		{
			// An OK result from the updater exits the application through the ApplicationExitCall
			// path, which skips the backup prompt.
			if (this.ShowUpdaterDialog() == DialogResult.OK) Application.Exit();
		}
		//---------------------------------------------------------------------

		private void btnFaq_Click(object sender, EventArgs e)
		{
			// Opens the FAQ address in the shell's default handler.
			SfcDiagnostics.OpenWithShell("http://www.vendor.example/faq/");
		}
		//---------------------------------------------------------------------

		private void btnDBManager_Click(object sender, EventArgs e)
		{
			// The backup and restore buttons share this handler, and the sender matches at most
			// one of them.
			if (sender == btnDBBackup)
			{
				SfcForm form = new DBManagerDialog(DBManageMode.Backup);
				form.ShowDialog(this);
				form.Dispose();
			}
			if (sender == btnDBRestore)
			{
				SfcForm form = new DBManagerDialog(DBManageMode.Restore);
				DialogResult result = form.ShowDialog(this);
				form.Dispose();
				if (result == DialogResult.OK)
				{
					// After a successful restore the system settings are reloaded from the
					// restored data and the menu buttons are set again.
					AppSettings.LoadSysSettings();
					this.SettingMenuButtons();
				}
			}
		}
		//---------------------------------------------------------------------
	}
}
