/*
 * Offers a release, downloads and verifies it on a pool thread, and exposes the prepared folder
 * through PreparedDirectory. The constructor builds a classic WinForms layout. AttachHtml may lay
 * an HTML pane over it, which PushPane keeps in step and whose clicks OnPane turns back into
 * button presses. The primary button first calls StartDownload; once directory is set, it ends the
 * dialog with OK and handoff set so the folder survives closing. Background results reach the
 * controls only through Ui, and LaunchRunner is a separate static step that starts the runner from
 * a prepared folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TorneLix.WindowsClient
{
 sealed class UpdateDialog : PremiumForm
 {
  readonly UpdateRelease release; readonly Button primary; readonly Button secondary; readonly Label status,detail;
  /// <summary>
  /// running is true while a download is in flight, and closeRequested records a close tried during
  /// it. handoff marks the OK exit so FormClosing keeps directory. directory stays null until a
  /// download succeeds.
  /// </summary>
  readonly UpdateProgress progress; UpdateDownload download; bool running,closeRequested,handoff; string directory;
  HtmlPane pane; Size classicSize;
  internal string PreparedDirectory{get{return directory;}}
  internal UpdateDialog(UpdateRelease value)
  {
   release=value; Text=I18n.Text("Обновление TORNELIX","TORNELIX update"); Font=Theme.Normal; BackColor=Theme.Bg; ForeColor=Theme.Text;
   string icon=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"assets","app.ico"); if(File.Exists(icon))Icon=new Icon(icon);
   RightToLeft=I18n.Language=="ar"?RightToLeft.Yes:RightToLeft.No; RightToLeftLayout=I18n.Language=="ar"; AutoScaleMode=AutoScaleMode.Dpi;
   ClientSize=new Size(510,545); MinimumSize=new Size(450,460); MaximizeBox=false; MinimizeBox=false; StartPosition=FormStartPosition.CenterParent;
   TableLayoutPanel root=new TableLayoutPanel{Dock=DockStyle.Fill,Padding=new Padding(24),ColumnCount=1,RowCount=8,BackColor=Theme.Bg};
   // The rows are title, version, notes, status, detail, progress, notice and buttons; the -1
   // entry becomes a 100% row, so only the notes box stretches.
   foreach(float height in new float[]{39,35,-1,28,36,10,70,60}) root.RowStyles.Add(height<0?new RowStyle(SizeType.Percent,100):new RowStyle(SizeType.Absolute,height));
   Label title=Theme.Label(I18n.Text("Доступно обновление","An update is available"),19f,true); title.Dock=DockStyle.Fill; root.Controls.Add(title,0,0);
   Label version=Theme.Label("TORNELIX  "+release.Version,11f,false); version.ForeColor=Theme.Mint; version.Dock=DockStyle.Fill; root.Controls.Add(version,0,1);
   TextBox notes=new TextBox{Multiline=true,ReadOnly=true,BorderStyle=BorderStyle.None,BackColor=Theme.Bg,ForeColor=Theme.Text,Font=Theme.Normal,Dock=DockStyle.Fill,ScrollBars=ScrollBars.Vertical,TabStop=false};
   // Each note becomes a bullet, with a blank line between bullets: two items give "• A", a blank
   // line, then "• B".
   notes.Text=I18n.Text("Что нового","What's new")+Environment.NewLine+Environment.NewLine+"• "+string.Join(Environment.NewLine+Environment.NewLine+"• ",release.Localized??(I18n.Language=="ru"?release.Ru:release.En));
   root.Controls.Add(notes,0,2);
   status=Theme.Label(I18n.Text("Готово к скачиванию","Ready to download"),11f,true); status.Dock=DockStyle.Fill; root.Controls.Add(status,0,3);
   detail=Theme.Label(I18n.Text("Размер: ","Size: ")+(release.Bytes/1048576.0).ToString("0.0")+" MB",10f,false); detail.Dock=DockStyle.Fill; detail.ForeColor=Theme.Muted; root.Controls.Add(detail,0,4);
   progress=new UpdateProgress{Dock=DockStyle.Fill,Margin=new Padding(0,0,0,2)}; root.Controls.Add(progress,0,5);
   Label info=Theme.Label(I18n.Text("Во время скачивания VPN продолжит работать. При установке соединение отключится; аккаунт и сохранённые настройки останутся.","VPN stays connected during download. Installation disconnects it; your account and saved settings are kept."),9f,false); info.AutoEllipsis=false; info.Dock=DockStyle.Fill; info.ForeColor=Theme.Muted; info.Padding=new Padding(0,8,0,0); root.Controls.Add(info,0,6);
   TableLayoutPanel actions=new TableLayoutPanel{Dock=DockStyle.Fill,ColumnCount=2,Margin=Padding.Empty}; actions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,70)); actions.ColumnStyles.Add(new ColumnStyle(SizeType.Percent,30));
   primary=Theme.Button(I18n.Text("Скачать обновление","Download update"),true); secondary=Theme.Button(I18n.Text("Позже","Later"),false);
   primary.Dock=secondary.Dock=DockStyle.Fill; primary.Margin=new Padding(0,7,8,0); secondary.Margin=new Padding(0,7,0,0); actions.Controls.Add(primary,0,0); actions.Controls.Add(secondary,1,0); root.Controls.Add(actions,0,7); Controls.Add(root);
   // After a successful download, handoff is set before Close so that FormClosing does not delete
   // the prepared folder.
   primary.Click+=delegate{if(directory==null)StartDownload();else{handoff=true;DialogResult=DialogResult.OK;Close();}};
   secondary.Click+=delegate{Close();};
   // During a download, closing is refused and becomes a cancel; the finishing Ui callback sees
   // closeRequested and calls Close again once running is false. Any other close after success
   // without handoff removes the folder from UpdateCache.
   FormClosing+=delegate(object sender,FormClosingEventArgs e){if(running){closeRequested=true;download.Cancel();primary.Enabled=secondary.Enabled=false;status.Text=I18n.Text("Отмена скачивания…","Cancelling download…");e.Cancel=true;}else if(!handoff&&directory!=null){UpdateCache.Remove(directory);directory=null;}};
   AttachHtml();
  }
  internal HtmlPane Pane{get{return pane;}}
  /// <summary>
  /// The callbacks passed to HtmlOverlay.Attach are the message handler, a ready step that pushes
  /// state and focuses the page, and a fallback that clears pane and restores the bordered dialog
  /// at classicSize.
  /// </summary>
  void AttachHtml()
  {
   classicSize=ClientSize;
   pane=HtmlOverlay.Attach(this,OnPane,delegate(){PushPane();if(pane!=null)pane.FocusPage();},delegate()
   {
    pane=null;
    FormBorderStyle=FormBorderStyle.FixedDialog;
    MinimumSize=new System.Drawing.Size(450,460);
    ClientSize=classicSize;
    if(Owner!=null)CenterToParent();
   });
   if(pane==null)return;
   FormBorderStyle=FormBorderStyle.None;
   Load+=delegate{if(pane!=null&&!HtmlOverlay.CoverOwner(this,pane))ClientSize=new Size(640,420);};
   // The pane gets no change events from the controls, so the full state is reposted every 250 ms
   // until FormClosed disposes the timer.
   System.Windows.Forms.Timer tick=new System.Windows.Forms.Timer{Interval=250}; tick.Tick+=delegate{PushPane();}; tick.Start();
   FormClosed+=delegate{tick.Dispose();if(pane!=null)pane.Dispose();};
  }
  string[] UpdateItems()
  {
   string[] source=release.Localized??(I18n.Language=="ru"?release.Ru:release.En)??new string[0];
   return source.Take(3).ToArray();
  }
  /// <summary>
  /// Returns the text at column 0 of the given row in the first top-level TableLayoutPanel, or an
  /// empty string; row 0 holds the title.
  /// </summary>
  string FindText(int row)
  {
   foreach(Control control in Controls)
   {
    TableLayoutPanel panel=control as TableLayoutPanel;
    if(panel==null)continue;
    Control child=panel.GetControlFromPosition(0,row);
    if(child!=null)return child.Text;
   }
   return "";
  }
  /// <summary>
  /// Each message is a full snapshot read from the WinForms controls, so the pane can redraw from
  /// any single post.
  /// </summary>
  void PushPane()
  {
   if(pane==null)return;
   pane.Post(new Dictionary<string,object>{{"t","state"},{"s",new Dictionary<string,object>{
    {"mode","update"},
    {"title",FindText(0)},
    {"version",release.Version},
    {"items",UpdateItems()},
    {"notice",I18n.Text("VPN работает во время скачивания. При установке соединение ненадолго отключится.","VPN keeps working while downloading. Installing briefly disconnects it.")},
    {"status",status.Text},{"detail",detail.Text},{"percent",progress.Percent},
    {"primary",primary.Text},{"primaryOn",primary.Enabled},
    {"secondary",secondary.Text},{"secondaryOn",secondary.Enabled}}}});
  }
  /// <summary>
  /// Handling is marshalled to the UI thread. The action "primary" clicks the primary button, while
  /// "secondary" and "cancel" click the secondary one; state is pushed afterwards.
  /// </summary>
  void OnPane(Dictionary<string,object> m) { if(IsDisposed||!IsHandleCreated)return; BeginInvoke((Action)delegate{string a=m.ContainsKey("a")?m["a"] as string:null; if(a=="primary")primary.PerformClick(); else if(a=="secondary"||a=="cancel")secondary.PerformClick(); PushPane();}); }
  /// <summary>
  /// Drops the action when the form is disposed or has no handle, and ignores the
  /// InvalidOperationException raised if the handle goes away between the check and BeginInvoke.
  /// </summary>
  void Ui(Action action) { if(IsDisposed||!IsHandleCreated)return; try{BeginInvoke((Action)delegate { if(!IsDisposed)action(); });}catch(InvalidOperationException){} }
  void StartDownload()
  {
   running=true; primary.Enabled=false; secondary.Text=I18n.Text("Отмена","Cancel"); status.Text=I18n.Text("Скачиваем обновление…","Downloading update…");
   progress.Percent=0; progress.Invalidate(); download=new UpdateDownload();
   ThreadPool.QueueUserWorkItem(delegate
   {
    try
    {
     // With Bytes 52428800 and 26214400 received, percent is 50 and detail reads "50%  ·  25.0 /
     // 50.0 MB".
     string result=download.Run(release,bytes=>Ui(()=>{int percent=(int)(bytes*100/release.Bytes);progress.Percent=percent;progress.Invalidate();detail.Text=percent+"%  ·  "+(bytes/1048576.0).ToString("0.0")+" / "+(release.Bytes/1048576.0).ToString("0.0")+" MB";if(bytes==release.Bytes)status.Text=I18n.Text("Проверяем файл…","Verifying download…");}));
     Ui(()=>
     {
      running=false; directory=result;
      // The result is stored before the close check, so this Close runs FormClosing with running
      // false and directory set, which removes the folder again.
      if(closeRequested){Close();return;}
      progress.Percent=100;progress.Invalidate(); status.Text=I18n.Text("Обновление проверено","Update verified");
      detail.Text=I18n.Text("Файл целый, цифровая подпись подтверждена","File integrity and digital signature verified");
      primary.Text=I18n.Text("Установить и перезапустить","Install and restart");
      primary.Font=new Font("Segoe UI",9,FontStyle.Bold);
      primary.Enabled=true;
      secondary.Text=I18n.Text("Позже","Later");
     });
    }
    catch(Exception error)
    {
     Ui(()=>
     {
      // If no close was requested, both buttons are enabled again; with directory still null, the
      // primary button retries the download.
      running=false; if(closeRequested){Close();return;} primary.Enabled=true;secondary.Enabled=true;
      primary.Text=I18n.Text("Повторить скачивание","Retry download");
      secondary.Text=I18n.Text("Закрыть","Close");
      status.Text=I18n.Text("Не удалось подготовить обновление","Couldn't prepare the update");
      // A CryptographicException gets the signature message; any other exception gets the
      // connection and disk space hint.
      detail.Text=error is CryptographicException ? I18n.Text("Проверка подписи не пройдена. Установка отменена.","Signature verification failed. Installation cancelled.") : I18n.Text("Проверьте интернет и свободное место, затем повторите.","Check your connection and free disk space, then retry.");
     });
    }
   });
  }
  /// <summary>
  /// Copies UpdateRunner.exe and its .config into the validated folder; File.Copy with overwrite
  /// false throws if they are already there. The copy is started with four arguments: this process
  /// id, its UTC start ticks, the Base64 of the UTF-8 application path, and ru or en.
  /// </summary>
  internal static void LaunchRunner(string directory)
  {
   UpdateCache.Validate(directory);
   string source=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"UpdateRunner.exe");
   string destination=Path.Combine(directory,"UpdateRunner.exe");
   File.Copy(source,destination,false);
   File.Copy(source+".config",destination+".config",false);
   using(Process current=Process.GetCurrentProcess())
   {
    // Base64 contains no spaces or quotes, so the path travels as one argument.
    string commandArgs=current.Id+" "+current.StartTime.ToUniversalTime().Ticks+" "+Convert.ToBase64String(Encoding.UTF8.GetBytes(AppDomain.CurrentDomain.BaseDirectory))+" "+I18n.Text("ru","en");
    Process runner=Process.Start(new ProcessStartInfo(destination,commandArgs){UseShellExecute=true,WorkingDirectory=directory});
    if(runner==null)throw new IOException("Updater did not start");
    runner.Dispose();
   }
  }
 }
}
