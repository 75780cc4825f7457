/*
 * Holds the main window's actions: deleting one asset object, recomputing the totals, saving,
 * clearing all data, and the startup sequence. Startup in Form1_Load works in one of two modes,
 * chosen by a flag read from the settings XML. In the first mode it does a one-time move to a
 * database named after the OKPO and then asks for a restart. In the second mode the user picks or
 * creates an OKPO database. The program is then initialised, migrated and synchronised, and old
 * package files are removed. Most methods share the data manager dm, the bound tables and the
 * SettingProgram.Setting singleton. Each action ends by calling PereschetCost so the totals fields
 * match the rows.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using System.Data.SqlClient;

using System.Xml.Serialization;

using System.Security.AccessControl;

using Logging;
using PObjects.Utils;
using System.Resources;
using PObjects.Forms;
using PObjects.CommonClass;
using System.Linq;
using PObjects.Actions;
using PObjects.ExportImport;

namespace PObjects
{
  /// <summary>
  /// Главное окно программы
  /// </summary>

  public partial class Form1 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Deletes the object selected in gridAssetsObject, together with its address row and its scan
    /// files, and then commits through dm.DeleteObject. Any exception is shown to the user rather
    /// than thrown.
    /// </summary>
    private void ButtonDelete_Click( Object sender, System.EventArgs e )
    {
      try
      {
        // An empty table has no current row to delete, so the method warns the user and stops.
        if( dm.GetCoutRows( tableAssetsObject.TableName) == 0 )
        {
          ShowMessageDialog.ShowWarning( Properties.Resources.msg_TableNotData );
          return;
        }

        // The deletion cannot be undone, so it runs only after an explicit Yes.
        DialogResult res = ShowMessageDialog.ShowQuestion( Properties.Resources.msg_DeleteDataNotReconstruction_IsNext, MessageBoxButtons.YesNo );

        if( res == DialogResult.Yes )
        {
          Logger.LogInfo( "Удаляем объект" );
          ScanCopy sc = ScanCopy.Instance;
          DataRow drAssetsObject;

          // The ID comes from the grid's current row, and the row is then found again in a view
          // filtered by that ID. Both steps assume the filter matches at least one row, because
          // money[0] is read without a check.
          DataRowView drV = GlobalFunc.FindCurrentRowInDataGridView( gridAssetsObject );
          int CPASO_ID = Convert.ToInt32( drV.Row[ dm.tableAssetsObject.CPASO_IDColumn ] );

          var money = dm.CreateDataView( tableAssetsObject.TableName );
          money.RowFilter = "CPASO_ID = " + CPASO_ID.ToString();

          drAssetsObject = money[ 0 ].Row;
          DataView dtv;

          // The address row is deleted only when the object refers to one. It is found by
          // filtering the address table on the object's ORADR_ADRESS_ID.
          if( drAssetsObject[ dm.getDataSet1().CP_ASSETS_OBJECT.ORADR_ADRESS_IDColumn ] != DBNull.Value )
          {
            dtv = dm.CreateDataView( tableAdress.TableName );
            dtv.RowFilter = tableAdress.ORADR_ADRESS_IDColumn.ColumnName + " = "
                + money[ 0 ].Row[ dm.getDataSet1().CP_ASSETS_OBJECT.ORADR_ADRESS_IDColumn ].ToString();

            dtv[ 0 ].Row.Delete();
          }

          // Scan files are cleared before drAssetsObject.Delete(), because the IE_GUID must be
          // read from a row that is not yet deleted. ADO.NET does not allow reading the current
          // values of a deleted row.
          string[] Def_dv_codes = new string[] { "SvZarPravo", "SvSobstRT", "PasportObject" };
          sc.ClearFile( drAssetsObject[ dm.getDataSet1().CP_ASSETS_OBJECT.IE_GUIDColumn ].ToString() , Def_dv_codes );

          // Order matters here. The row is deleted first, so PereschetCost can skip it as Deleted,
          // and only then does dm.DeleteObject commit.
          drAssetsObject.Delete();
          CheckEnableControl();
          PereschetCost();

          dm.DeleteObject();

          Logger.LogInfo( "Удалили" );
        }


      }
      catch( Exception ex )
      {
        // The message joins a fixed text and ex.Message with a line break. The exception itself is
        // also passed on to the dialog.
        ShowMessageDialog.ShowError( "Произошла ошибка при удалении данных." + "\r\n" + ex.Message, ex, MessageBoxButtons.OK );
      }

    }

    /// <summary>
    /// Recomputes the three summary fields from tableAssetsObject. Rows count only if they are not
    /// Deleted and their status dev_code is "Actual". Example: two Actual rows with Amount_1 values
    /// 100.5 and 200 and Amount_2 values 50 and 0 give "300.50", "50.00" and "2".
    /// </summary>
    void PereschetCost()
    {
      decimal iCostFull = new decimal( 0 );
      decimal iCostOst = new decimal( 0 );

      int kolvo = 0;

      decimal sum;

      foreach( DataSet1.CP_ASSETS_OBJECTRow dr in tableAssetsObject )
      {
        // RowState is tested first, because reading the related status row of a deleted row would
        // throw. The || short-circuits before that read happens.
        if( dr.RowState == DataRowState.Deleted || !dr.CP_OBJECT_STATUSRow.dev_code.Equals( "Actual" ) )
          continue;

        kolvo++;
        sum = dr.Amount_1();
        iCostFull = iCostFull + sum;

        sum = dr.Amount_2();
        iCostOst = iCostOst + sum;
      }

      Edit_cost_full.Text = iCostFull.ToString( "0.00" );
      Edit_cost_ost.Text = iCostOst.ToString( "0.00" );
      Edit_kolvo.Text = kolvo.ToString("0");
    }

    /// <summary>
    /// ucSubject.EndEdit pushes any pending edit in the subject control into its data before
    /// Save_subject validates it and writes it.
    /// </summary>
    private void SaveData()
    {
      ucSubject.EndEdit();

      if( Save_subject() )
      {
        ShowMessageDialog.ShowInformation( Properties.Resources.msg_SaveOk );
      }
      else
      {
        ShowMessageDialog.ShowWarning( Properties.Resources.msg_SaveNo );
      }
    }

    /// <summary>
    /// Writes nothing unless CheckControl passes. On success it saves with dm.UpdateDS, refreshes
    /// the totals and clears isNewSubject, then returns true.
    /// </summary>
    private bool Save_subject()
    {
      if( CheckControl() )
      {
        dm.UpdateDS();

        PereschetCost();
        isNewSubject = false;

        return true;
      }
      return false;
    }

    /// <summary>
    /// KeyDown runs before KeyPress for the same key, so the flag set there decides whether this
    /// character is suppressed.
    /// </summary>
    private void DBEdit_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e )
    {
      if( nonNumberEntered == true )
      {
        // Stop the character from being entered into the control since it is non-numerical.
        e.Handled = true;
      }

    }

    /// <summary>
    /// Lets through top-row digits, keypad digits and Backspace. Every other key sets
    /// nonNumberEntered, and the KeyPress handler then discards that key's character.
    /// </summary>
    private void DBEdit_KeyDown( object sender, System.Windows.Forms.KeyEventArgs e )
    {
      //    Determine whether the keystroke is a number from the top of the keyboard.
      nonNumberEntered = false;
      if( e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9 )
      {
        //Determine whether the keystroke is a number from the keypad.
        if( e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9 )
        {
          // Determine whether the keystroke is a backspace.
          if( e.KeyCode != Keys.Back )
          {
            nonNumberEntered = true;
          }
        }
      }

    }

    /// <summary>
    /// Runs doClearDataAsync on a BackgroundWorker while a modal FormProgress is shown. ShowDialog
    /// blocks until the progress form closes, and the using blocks then dispose both the worker and
    /// the form.
    /// </summary>
    private void doStartPrintInThread()
    {

      using( BackgroundWorker bw1 = new BackgroundWorker() )
      using( FormProgress BackWindow = new FormProgress( bw1, "visible", "" ) )
      {
        bw1.WorkerReportsProgress = true;
        bw1.WorkerSupportsCancellation = true;

        bw1.DoWork += new DoWorkEventHandler( doClearDataAsync );

        BackWindow.StartPosition = FormStartPosition.CenterParent;

        bw1.RunWorkerAsync();
        BackWindow.ShowDialog();
      }
    }

    /// <summary>
    /// Sends a progress report only when the worker allows reporting. It returns
    /// CancellationPending so each loop in doClearDataAsync can stop early.
    /// </summary>
    bool doSendReport( BackgroundWorker bw, int aPerc, String aMsg )
    {
      if( bw.WorkerReportsProgress )
      {
        bw.ReportProgress( aPerc, aMsg );
      }

      return bw.CancellationPending;
    }

    /// <summary>
    /// Clears all data in three phases: every OR_DOCUMENT row, every CP_ASSETS_OBJECT row, and then
    /// every column of the first CP_SUBJECT row except its ID. The changes are committed through
    /// dm.DeleteObject. Progress messages go through doSendReport, and a pending cancellation ends
    /// the work between rows.
    /// </summary>
    private void doClearDataAsync( Object sender, DoWorkEventArgs e )
    {
      if( sender == null )
        throw new Exception( "Пустой объект BackgroundWorker" );

      BackgroundWorker bw = sender as BackgroundWorker;

      doSendReport( bw, 0, "SecondPB" );
      doSendReport( bw, 0, "Удаление Документов" );

      // perc starts at -1 so that the first row always reports. After that, a report is sent only
      // when the integer percentage changes. Example: with 250 rows, i=1 gives 0 and is reported,
      // i=3 gives 1, and i=250 gives 100. If the table is empty the loop body never runs, so
      // totRow is never used as a divisor.
      int i = 0;
      int totRow;
      int perc = -1;

      totRow = dm.getDataSet1().OR_DOCUMENT.Rows.Count;
      // Select() returns an array of rows taken before the loop starts, so deleting rows inside
      // the loop does not change the sequence being iterated.
      foreach( DataRow dr in dm.getDataSet1().OR_DOCUMENT.Select() )
      {
        dr.Delete();
        dr.EndEdit();

        i++;
        if( perc != ( i * 100 ) / totRow )
        {

          perc = ( i * 100 ) / totRow;
          if( doSendReport( bw, perc, FormProgress.SECOND_PROGRESS_BAR ) )
            return;
        }
      }
      // The fixed values 25, 75 and 90 mark the start of each phase. The per-row percentages in
      // between are sent under FormProgress.SECOND_PROGRESS_BAR.
      doSendReport( bw, 25, "Удаление Объектов" );

      doSendReport( bw, 0, "SecondPB" );

      i = 0;
      perc = -1;
      totRow = dm.getDataSet1().CP_ASSETS_OBJECT.Rows.Count;

      foreach( DataRow dr in dm.getDataSet1().CP_ASSETS_OBJECT.Select() )
      {
        dr.Delete();
        dr.EndEdit();

        i++;
        if( perc != ( i * 100 ) / totRow )
        {
          perc = ( i * 100 ) / totRow;
          if( doSendReport( bw, perc, FormProgress.SECOND_PROGRESS_BAR ) )
            return;
        }
      }

      doSendReport( bw, 75, "Удаление Субъекта" );

      doSendReport( bw, 0, "SecondPB" );
      i = 0;
      perc = -1;
      // This phase steps over the columns of one row, so its percentage base is the column count.
      // Rows[0] assumes the subject row exists.
      totRow = dm.getDataSet1().CP_SUBJECT.Columns.Count;

      foreach( DataColumn dc in dm.getDataSet1().CP_SUBJECT.Columns )
      {
        if( dc.ColumnName != dm.tableSubject.CPSBJ_IDColumn.ColumnName )
        {
          dm.getDataSet1().CP_SUBJECT.Rows[ 0 ][ dc.ColumnName ] = DBNull.Value;
        }

        i++;
        if( perc != ( i * 100 ) / totRow )
        {
          perc = ( i * 100 ) / totRow;
          if( doSendReport( bw, perc, FormProgress.SECOND_PROGRESS_BAR ) )
            return;
        }
      }

      // After the columns are nulled, CPLGM_ID is set to 10 instead of being left empty.
      dm.getDataSet1().CP_SUBJECT.Rows[ 0 ][ dm.tableSubject.CPLGM_IDColumn.ColumnName ] = 10;

      doSendReport( bw, 90, "Фиксируем изменение в базе." );
      dm.DeleteObject();

      doSendReport( bw, 100, "Завершение..." );

      // If cancellation was requested after the last loop, the worker's result is marked as
      // cancelled.
      e.Cancel = bw.CancellationPending;
    }


    /// <summary>
    /// Очистка данных
    /// </summary>
    private void clearData()
    {
      // The cursor is restored in the outer finally whatever happens below.
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        Logger.LogInfo( "Очистка" );
        this.tabControl1.SelectTab( 0 );

        bool isClear = false;
        // Yes saves first, and clears only if the save succeeds, with UnloadData run before the
        // clearing. No clears without saving. Cancel, or a failed save, leaves the data as it is.
        DialogResult Answer = ShowMessageDialog.ShowQuestion( Properties.Resources.msg_AllDataDelete_IsUnload, MessageBoxButtons.YesNoCancel );
        if( Answer == DialogResult.Yes )
        {
          ucSubject.EndEdit();

          if( Save_subject() )
          {
            UnloadData();

            isClear = true;
          }
        }
        else if( Answer == DialogResult.No )
        {
          isClear = true;
        }
        if( isClear )
        {
          try
          {
            // The clearing steps run in this order: data is cleared, all scan files are removed,
            // and CreateSubject runs around the dataset refill, once before it and once after.
            // Bindings are then rebuilt and the totals reset.
            ClearData();

            ScanCopy sc = ScanCopy.Instance;
            sc.ClearFiles();

            CreateSubject();
            dm.FillDataSet_1();
            CreateSubject();
            Init_AllDataBinding();

            PereschetCost();
            ucSubject.Clear();

            Edit_cost_full.Text = "";
            Edit_cost_ost.Text = "";
            Edit_kolvo.Text = "";
          }
          finally
          {
            // The information message is in finally, so it appears even if a clearing step throws.
            // The exception then propagates after the message.
            ShowMessageDialog.ShowInformation( Properties.Resources.msg_ClearOk);
          }
        }
        // Address validation runs for every answer, including Cancel.
        ucSubject.ValidateAdrSubject();
        Logger.LogInfo( "Очистка. Завершена." );
      }
      finally { Cursor.Current = Cursors.Default; }

    }

    private void Form1_Shown( object sender, EventArgs e )
    {
      // Under Mono, Shown also comes after the form has closed itself in Load.
      if( isExit )
        return;
      // Totals are computed only once the form is visible and the bindings from Form1_Load are in
      // place.
      PereschetCost();
    }

    private void Form1_Load( object sender, EventArgs e )
    {
      Logger.LogDegug( "Form1_Load -->" );

      try
      {
        try
        {
          // The InitProgram worker and its splash form are built in both modes, but only the first
          // mode starts them.
          bool isWorkFinished = false;
          BackgroundWorker bw = new BackgroundWorker();

          bw.WorkerReportsProgress = true;
          bw.DoWork += new DoWorkEventHandler( InitProgram );
          bw.WorkerSupportsCancellation = true;

          FormZastavka zastavka = new FormZastavka( bw );

          ResultatAsyncWork res = null;

          // IsUpdateMultiOKPO selects the mode. When it is false, the one-time migration runs.
          // When it is true, the OKPO database selection runs.
          Props pr = new Props();
          pr.ReadXml();
          if( !pr.Fields.IsUpdateMultiOKPO )
          {
            bw.RunWorkerAsync();
            zastavka.ShowDialog();
            // The splash form passes back the worker's ResultatAsyncWork. Its isCancel flag
            // decides whether startup continues.
            res = ( ResultatAsyncWork )zastavka.result;
            isWorkFinished = !res.isCancel;


            //Проверяем ОКПО в базе данных
            if( isWorkFinished )
            {
              res = ( ResultatAsyncWork )zastavka.result;

              var p = SettingProgram.Setting;

              Logger.LogDegug( "ОКПО: " + p.okpo );
              Logger.LogDegug( "Путь: " + p.PATH_IMP_EXP );

              bool bln = true;

              // When mail is used, both addresses are required. bln becomes false if either one is
              // empty, and that forces the settings dialog to open.
              if( p.USE )
              {
                Logger.LogDegug( "EMAIL МЗИО: " + p.EMAIL_FENTEBEX );
                Logger.LogDegug( "EMAIL Балансодеражателя: " + p.EMAIL_SUB );
                bln = !( String.IsNullOrEmpty( p.EMAIL_FENTEBEX ) || String.IsNullOrEmpty( p.EMAIL_SUB ) );
              }

              var sl = dm.getSubjectList();

              // The computed value is then replaced by true, so the condition below is always met
              // and the settings dialog always opens in this mode.
              bool isCheckOKPO = ( sl != null && !sl.IsEXPORT_DATENull() && sl.IsCPSBJ_IDNull() );
              isCheckOKPO = true;

              if( String.IsNullOrEmpty( p.okpo ) || String.IsNullOrEmpty( p.PATH_IMP_EXP ) || !bln || isCheckOKPO )
              {
                // Copies the current settings into the dialog's transfer object, which has
                // separate parts for SMTP, POP3 and the exchange account.
                var ss = new FormInitOKPO.SettingMail_OKPO();
                ss.OKPO = p.okpo;
                ss.PathImpExp = p.PATH_IMP_EXP;
                ss.UseMail = p.USE;

                ss.settingMail.EmailFENTEBEX = p.EMAIL_FENTEBEX;
                ss.settingMail.EMailSub = p.EMAIL_SUB;

                ss.settingMail.SMTP.Host = p.SERVER_SMTP;
                ss.settingMail.SMTP.Port = p.SMTP_PORT;
                ss.settingMail.SMTP.SSL = p.SMTP_SSL;

                ss.settingMail.POP3.Host = p.SERVER_POP3;
                ss.settingMail.POP3.Port = p.POP3_PORT;
                ss.settingMail.POP3.SSL = p.POP3_SSL;
                ss.settingMail.POP3.User = p.POP3_USER;
                ss.settingMail.POP3.Password = p.POP3_PASSWORD;
                ss.settingMail.IsExchangeUse = p.isExchange;
                ss.settingMail.Exchange.User = p.Exchange_USER;
                ss.settingMail.Exchange.Password = p.Exchange_PASSWORD;



                FormInitOKPO f1 = FormInitOKPO.CreateForm( ss );
                f1.isCheckOKPO = isCheckOKPO;

                // Under Mono the dialog owns the message boxes it showed: disposed here, and not by the
                // finalizer after GDI+ has shut down (the program then ended with an unhandled exception).
                DialogResult f1Result = f1.ShowDialog();
                f1.Dispose();
                if( f1Result == DialogResult.OK )
                {
                  // On OK, every field from the dialog is written back to SettingProgram.Setting
                  // and saved, and the "PObject" exchange folders are created.
                  ss = f1.setting;
                  p.okpo = ss.OKPO;
                  p.PATH_IMP_EXP = ss.PathImpExp;
                  p.USE = ss.UseMail;
                  p.EMAIL_FENTEBEX = ss.settingMail.EmailFENTEBEX;
                  p.EMAIL_SUB = ss.settingMail.EMailSub;

                  p.SERVER_SMTP = ss.settingMail.SMTP.Host;
                  p.SMTP_PORT = ss.settingMail.SMTP.Port;
                  p.SMTP_SSL = ss.settingMail.SMTP.SSL;

                  p.SERVER_POP3 = ss.settingMail.POP3.Host;
                  p.POP3_PORT = ss.settingMail.POP3.Port;
                  p.POP3_SSL = ss.settingMail.POP3.SSL;
                  p.POP3_USER = ss.settingMail.POP3.User;
                  p.POP3_PASSWORD = ss.settingMail.POP3.Password;
                  p.isExchange = ss.settingMail.IsExchangeUse;
                  p.Exchange_USER = ss.settingMail.Exchange.User;
                  p.Exchange_PASSWORD = ss.settingMail.Exchange.Password;

                  p.Save();

                  //Создадим папку для обмена данными
                  Logger.LogInfo( "Создаем папки для Экспорта/Импорта" );
                  CreateFolders( p.PATH_IMP_EXP, "PObject" );

                  // If the subject's stored OKPO differs from the one just entered, the subject
                  // takes the new OKPO and its EXPORT_DATE is cleared.
                  if( sl != null && !sl.CPSBJ_OKPO.Equals( p.okpo ) )
                  {
                    sl.CPSBJ_OKPO = p.okpo;
                    sl.SetEXPORT_DATENull();
                  }
                }
                else
                {
                  // Declining the dialog marks the result as cancelled, so the program exits with
                  // that message.
                  res.setCancel( "Отменили запуск" );
                  isWorkFinished = !res.isCancel;
                }
              }
            }

            //проверяем БД с ввыбранным ОКПО
            //  провверяем версию и выполняем обновление если необходимо
            if( isWorkFinished )
            {
              // From here, this mode never continues into normal work. With a non-empty OKPO, the
              // current database file is copied to the OKPO-named file, overwriting any existing
              // one. The "PObject" folder is renamed to the OKPO. IsUpdateMultiOKPO is set so the
              // next launch takes the second mode, and the result is cancelled with a request to
              // restart. The error-handling block then shows that warning, because isUpdateProgram
              // is set, and exits.
              isWorkFinished = false;

              var p = SettingProgram.Setting;

              Logger.LogDegug( "ОКПО: " + p.okpo );

              if( !String.IsNullOrEmpty( p.okpo ) )
              {
                Logger.LogInfo( "Копируем базу данных 2019 на новый вид с указанием ОКПО" );
                string fileName = GlobalFunc.GetFullPath_Database();
                string fileNameNew = GlobalFunc.GetFullPath_DatabaseOKPO( p.okpo );

                System.IO.FileInfo fi = new FileInfo( fileName );
                Logger.LogInfo( "Копируем базу данных " + fileName + " на новый " + fileNameNew );
                fi.CopyTo( fileNameNew, true );


                Logger.LogInfo( "Переименуем папку Экспорт/импорта" );
                string path = p.PATH_IMP_EXP;
                string pathOld = Path.Combine( path, "PObject" );
                if( Directory.Exists( pathOld ) )
                {
                  string pathNew = Path.Combine( path, p.okpo );
                  Logger.LogInfo( "Переименовываем папку " + pathOld + " в папку " + pathNew );
                  Directory.Move( pathOld, pathNew );
                }

                Logger.LogInfo( "Изменим настройки в файле" );
                pr.Fields.IsUpdateMultiOKPO = true;
                pr.Fields.listOKPO.Add( new OKPOInfo( p.okpo, p.EMAIL_SUB, fileNameNew ) );

                pr.WriteXml();

                CommonClass.Common.isUpdateProgram = true;
                res.setCancel( "Запустите программу заново" );
              }
            }

          }
          else
          {
            //Новый вариант обработки
            Logger.LogInfo( "Новая обработка" );

            FormSelectDB.ResultForm resForm = null;
            bool isWork = false;
            // The OKPO list is passed through ClearListOKPO and written back before the selection
            // form reads it.
            ClearListOKPO( pr.Fields.listOKPO );

            pr.WriteXml();
            var DefOkpoInfo = pr.getLastWorkOKPOINfo();

            Logger.LogDegug( "Выберим ОКПО или создадим новый" );
            // The list of databases is shown when none are known yet, or when WorkOnlyOKPO is off.
            bool ShowOKPOList = pr.Fields.listOKPO.Count == 0 || !pr.Fields.WorkOnlyOKPO;
            var frmSelectOKPO = new FormSelectDB( pr.Fields.listOKPO, ShowOKPOList, DefOkpoInfo );
            DialogResult dialRes = frmSelectOKPO.ShowDialog();
            // Cancel, or any result other than OK, leaves resForm null. isWork then stays false
            // and res stays null, so the program exits without a message.
            switch( dialRes )
            {
              case DialogResult.Cancel:
                isWorkFinished = false;
                break;
              case DialogResult.OK:
                resForm = frmSelectOKPO.GetResForm();
                break;
            }

            if( resForm != null )
            {
              // Create mode: the database file is created only if none exists for that OKPO. The
              // new entry is inserted at the head of the list and saved.
              if( resForm.action == PObjects.Forms.Action.Create )
              {
                Logger.LogInfo( "Создадим новый ОКПО" );
                var ss = new FormInitOKPO.SettingMail_OKPO();
                var frm = FormInitOKPO.CreateForm( ss );
                frm.isCheckOKPO = false;
                DialogResult frmResult = frm.ShowDialog();
                frm.Dispose();   // as f1 above
                if( frmResult == DialogResult.OK )
                {
                  ss = frm.setting;

                  Logger.LogInfo( "Создаем базу данных " );
                  string bd = GlobalFunc.GetFullPath_DatabaseOKPO( ss.OKPO );
                  if( !File.Exists( bd ) )
                    GlobalFunc.CreateNewBase( ss.OKPO );

                  Logger.LogInfo( "Создаем папки для Экспорта/Импорта" );
                  CreateFolders( ss.PathImpExp, ss.OKPO );

                  Logger.LogInfo( "Добавляем в файл ОКПО: " + ss.OKPO );
                  OKPOInfo addOKPO = new OKPOInfo( ss.OKPO, ss.settingMail.EMailSub, bd );
                  pr.Fields.listOKPO.Insert( 0, addOKPO );
                  pr.WriteXml();

                  // The connection string is pointed at this OKPO's database file before
                  // dm.FillSetting and FillIESubjectList run.
                  Properties.Settings.Default[ "Database1ConnectionString" ] = "Data Source="             + GlobalFunc.GetFullPath_DatabaseOKPO( addOKPO.OKPO ) + ";Max Database Size=4000;";

                  Logger.LogDegug("FillSetting");
                  dm.FillSetting();
                  dm.FillIESubjectList();

                  var p = SettingProgram.Setting;
                  p.FillSetting( ss.OKPO, ss.PathImpExp, ss.UseMail, ss.settingMail );

                  var sl = dm.getSubjectList();

                  if( sl != null && !sl.CPSBJ_OKPO.Equals( p.okpo ) )
                  {
                    sl.CPSBJ_OKPO = p.okpo;
                    sl.SetEXPORT_DATENull();
                  }

                  isWork = true;
                }
                else
                {
                  // A fresh cancelled result is needed here because res is still null in this
                  // mode. It makes the exit path show "Отменили запуск".
                  res = new ResultatAsyncWork();
                  res.setCancel( "Отменили запуск" );
                  isWork = false;
                }
              }
              else
              {
                var okpoInfo = resForm.okpoInfo;

                Properties.Settings.Default[ "Database1ConnectionString" ] = "Data Source="                             + GlobalFunc.GetFullPath_DatabaseOKPO( okpoInfo.OKPO ) + ";Max Database Size=4000;";

                Logger.LogDegug( "FillSetting" );
                dm.FillSetting();
                dm.FillIESubjectList();

                // Update mode: the dialog is prefilled from the current settings. On OK the
                // settings are refilled and the list entry for this OKPO gets the new subject
                // mail, then saved. If the dialog is closed without OK, isWork stays false and the
                // program exits.
                if( resForm.action == PObjects.Forms.Action.Update )
                {
                  //Редактирование Инф.Выбранного ОКПО в том числе и почта
                  Predicate<OKPOInfo> ps = null;


                  var p = SettingProgram.Setting;
                  var s = new FormInitOKPO.SettingMail_OKPO();

                  s.OKPO = okpoInfo.OKPO;
                  s.PathImpExp = p.PATH_IMP_EXP;
                  s.UseMail = p.USE;
                  s.settingMail = p.GET_DTOSettingMail();

                  var fer = FormInitOKPO.CreateForm_UpdateMail( s );

                  DialogResult d = fer.ShowDialog();
                  fer.Dispose();   // as f1 above

                  if( d == DialogResult.OK )
                  {
                    p.FillSetting( s.OKPO, s.PathImpExp, s.UseMail, s.settingMail );

                    if( ps == null )
                      ps = ( t ) => t.OKPO.Equals( p.okpo );

                    var ok = pr.Fields.listOKPO.Find( ps );
                    ok.Mail = s.settingMail.EMailSub;
                    pr.WriteXml();

                    isWork = true;
                  }


                }
                else
                {
                  Logger.LogDegug( "Выбрали ОКПО: " + okpoInfo.OKPO );
                  isWork = true;
                }
              }
            }

            //Выбрали ОКПО или создали новый
            if( isWork )
            {
              //Проверяем БД с ввыбранным ОКПО
              //  провверяем версию и выполняем обновление если необходимо

              Logger.LogDegug( "Инициализируем программу и базу данных" );

              // Initialisation runs in this order: a logs backup, version info, a database update
              // with IniDB(false), writing the HELP resource to the help file, class setup, a
              // settings reload, a log cleanup and a data load.
              BackupLogsEx();

              DM.Version_Info();

              Logger.LogInfo( "Изменение БД" );
              PObjects.ModificationDB.Modif_DB md = new PObjects.ModificationDB.Modif_DB();
              md.IniDB(false);

              //Создаем файл справочника
              Logger.LogDegug( "Создаем справочник" );
              String path_HELP = GlobalFunc.GetFullPath_Help();
              FileInfo inf = new FileInfo( path_HELP );
              // FileMode.Create replaces any existing help file with the bytes of the HELP
              // resource.
              BinaryWriter bw1 = new BinaryWriter( File.Open( path_HELP, FileMode.Create ) );
              using( bw1 )
              {
                bw1.Write( PObjects.Properties.Resources.HELP );
              }


              //Init Class
              Logger.LogDegug( "Инициализация классов" );
              InitClass();

              Logger.LogDegug( "Перезагрузим настройки" );
              dm.FillSetting();

              var p = SettingProgram.Setting;
              p.Restart();

              Logger.LogDegug( "Очистка логов" );
              ClearLog cl = new ClearLog();
              cl.Clear();

              Logger.LogDegug( "Инициализация данных" );
              InitData();


              Logger.LogDegug( "Инициализация данных" );
              var OkpoInfo = pr.Fields.listOKPO.Find( t => t.OKPO.Equals( p.okpo ) );

              // This is a one-time migration for databases recorded below version 6. It removes
              // PasportObject documents whose document list or asset has property type
              // movable_bigger_200 or movable_less_200, clearing their scan files first. It then
              // commits and records version 6, so the migration does not run again.
              if( OkpoInfo.Version < 6 )
              {
                ScanCopy sc = ScanCopy.Instance;
                foreach( DataSet1.OR_DOCUMENT_DOCRow dr in dm.tableDocumentDoc.Rows )
                {
                  if( dr.OR_DOCUMENT_TYPERow.dev_code.Equals( "PasportObject" ) )
                  {
                    DataSet1.OR_DOCUMENT_LISTRow drlDoc = dr.OR_DOCUMENT_LISTRow;

                    DataSet1.CP_ASSETS_OBJECTRow drAssets = dr.CP_ASSETS_OBJECTRow;
                    bool isVal = ( drlDoc != null && drlDoc.CP_PROPERTY_TYPERow != null
                                    && ( drlDoc.CP_PROPERTY_TYPERow.dev_code.Equals( "movable_bigger_200" )
                                      || drlDoc.CP_PROPERTY_TYPERow.dev_code.Equals( "movable_less_200" ) ) )
                                 || ( drAssets != null && drAssets.CP_PROPERTY_TYPERow != null
                                      && ( drAssets.CP_PROPERTY_TYPERow.dev_code.Equals( "movable_bigger_200" )
                                           || drAssets.CP_PROPERTY_TYPERow.dev_code.Equals( "movable_less_200" ) ) );

                    if( isVal )
                    {
                      sc.ClearFile( dr.IE_GUID.ToString(), new string[] { "PasportObject" } );
                      dr.Delete();
                    }

                  }
                }

                int upd = dm.UpdateDS();
                Logger.LogInfo( "Обнавлено записей: " + upd.ToString() );

                OkpoInfo.Version = 6;
              }

              // The settings XML is written in every case here, which also saves the version bump
              // above.
              pr.WriteXml();

              Logger.LogDegug( "Перевешивание на актуальные адреса" );
              PObjects.blAdress.RedefineAdres radr = new PObjects.blAdress.RedefineAdres();
              radr.RedefineNotActualToActual();

              Logger.LogDegug( "Фиксируем изменения в базу данных" );
              dm.UpdateDS();

              //Загрузка отправка данных
              Logger.LogDegug( "Загрузка отправка данных" );
              // The export/import work runs on a second worker behind its own splash. Its result
              // replaces res and is checked below.
              ExportImport_Run ei = new ExportImport_Run();

              BackgroundWorker bw2 = new BackgroundWorker();
              bw2.WorkerReportsProgress = true;
              bw2.DoWork += ei.DoWork;
              bw2.WorkerSupportsCancellation = true;
              FormZastavka zastavka2 = new FormZastavka( bw2 );
              bw2.RunWorkerAsync();
              zastavka2.ShowDialog();

              res = ( ResultatAsyncWork )zastavka2.result;

            }
          }
          #region Обработка ошибок
          {

            // && binds tighter than ||, so the plain warning shows when isUpdateProgram is set, or
            // when neither the global exit flag nor res.IsExitProgram is set. Otherwise the user
            // is asked whether to save the error files. The message is taken from res when
            // IsExitProgram is set, and from getMessageExitProgram when it is not.
            if( res != null )
            {
              isWorkFinished = !res.isCancel;

              if( res.Message != null )
              {
                if( CommonClass.Common.isUpdateProgram || !CommonClass.Common.isExitProgramm && !res.IsExitProgram )
                {
                  ShowMessageDialog.ShowWarning( res.Message );
                }
                else
                {
                  string message;
                  if( res.IsExitProgram )
                  {
                    message = res.Message + "\r\nСохранить файл ошибок?";
                  }
                  else
                  {
                    message = GlobalFunc.getMessageExitProgram();
                  }


                  if( MessageBox.Show( message, "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.Yes )
                  {
                    FolderBrowserDialog fb = new FolderBrowserDialog();
                    if( fb.ShowDialog() == DialogResult.OK )
                    {
                      Cursor.Current = Cursors.WaitCursor;
                      try
                      {
                        // A Yes answer followed by a chosen folder backs up the database, scans
                        // and logs into that folder.
                        GlobalFunc.Backup_DBScanLog( fb.SelectedPath, false, false, true );
                      }
                      finally { Cursor.Current = Cursors.Default; }

                    }
                  }
                }
              }
            }

            if( !isWorkFinished )
            {
              ExitProgram();
            }
            else
            {
              // The chosen OKPO is remembered so the next selection form can offer it by default.
              if( pr.Fields.LastWorkOKPO != SettingProgram.Setting.okpo )
              {
                pr.Fields.LastWorkOKPO = SettingProgram.Setting.okpo;
                pr.WriteXml();
              }
              try
              {
                Init_AllDataBinding();

                //Создадим комбобокс
                ComboBoxRevise.DropDownStyle = ComboBoxStyle.DropDownList;
                // The revise combo gets an empty first item, and selecting index 0 together with
                // Revise = 0 starts with that empty choice.
                ComboBoxRevise.Items.AddRange( new object[] { "",
                                    "Общая",
                                    "Наименование объекта",
                                    " Типа объекта",
                                    " Адреса" ,
                                    " Площади объекта недвижимости",
                                    " Ед.изм. площади",
                                    " Пер.-вост. стоимости",
                                    " Ед.изм. стоимости"} );
                ComboBoxRevise.SelectedIndex = 0;
                Revise = 0;

                ucSubject.FillAdr();
                CheckControl();

                //Переведен всем объектам у которых код тип объекта = Actual поводим валидацию
                foreach( DataSet1.CP_ASSETS_OBJECTRow dr in dm.tableAssetsObject )
                {
                  if( dr.CP_OBJECT_STATUSRow != null )
                  {
                    if( dr.CP_OBJECT_STATUSRow.dev_code.Equals( "Actual" ) )
                    {
                      dr.Validate();
                    }
                  }

                }

                //Выполним очистку пакетов за прошедшие дни
                #region Выполним очистку пакетов за прошедшие дни

                SettingProgram s = SettingProgram.Setting;
                // Package files sit under PATH_IMP_EXP/okpo, in Export/4_Mail, Export/4_Disk and
                // Import/4_Backup. Each folder is cleaned only if it exists.
                string path_impexp = Path.Combine( s.PATH_IMP_EXP, s.okpo );

                string path_export = Path.Combine( path_impexp, "Export" );
                string path_exportmail = Path.Combine( path_export, "4_Mail" );
                string path_exportdisk = Path.Combine( path_export, "4_Disk" );


                string path_import = Path.Combine( path_impexp, "Import", "4_Backup" );

                try
                {
                  Logger.LogInfo( "Очистим пакеты(файлы) в папке. Период: " + s.PeriodClearPackage );
                  var cpf = new ClearPack_File();
                  // ClearPack_File raises events before and after each package and for each file.
                  // Only the after-package handler changes data.
                  cpf.BeforeDeleteFilePack += clearPack_BeforeDeleteFilePack;
                  cpf.AfterDeleteFilePack += clearPack_AfterDeleteFilePack;
                  cpf.onDeleteFilePack += clearPack_onDeleteFilePack;


                  // Export and import packages due for removal come from separate queries using
                  // PeriodClearPackage, and each folder type is given its own file pattern.
                  var dop = dm.getListPackExportForDel( s.PeriodClearPackage );
                  Logger.LogInfo( "В Export-е: " + dop.Count );
                  if( Directory.Exists( path_exportmail ) )
                    cpf.Clear( dop, "*_{0}*.*", path_exportmail );
                  if( Directory.Exists( path_exportdisk ) )
                    cpf.Clear( dop, "*_{0}*.*", path_exportdisk );



                  var dip = dm.getListPackImportForDel( s.PeriodClearPackage );
                  Logger.LogInfo( "В Import-е: " + dip.Count );
                  if( Directory.Exists( path_import ) )
                    cpf.Clear( dip, "{0}_*.*", path_import );

                }
                catch( Exception ex )
                {
                  // A failed cleanup is only logged. Startup still completes.
                  Logger.LogException( "Не удалось очистить пакет(файлы)", ex );
                }
                #endregion

              }
              catch( Exception ex )
              {
                // Общая ошибка
                ShowMessageDialog.ShowError( ex.Message, ex, MessageBoxButtons.OK );
                // A failure while binding or preparing the form is shown, logged and ends the
                // program.
                Logger.LogException( ex.Message, ex );
                ExitProgram();
              }
            }
          }
          #endregion
        }
        catch( Exception ex )
        {
          // Ошибка подключения
          ShowMessageDialog.ShowError( ex.Message, ex, MessageBoxButtons.OK );
          // Any exception elsewhere in startup, including database connection errors, is shown,
          // logged and ends the program.
          Logger.LogException( ex.Message, ex );

          ExitProgram();
        }

      }
      finally
      {
        // The exit log is in finally, so it is written on every path out of Form1_Load.
        Logger.LogDegug( "Form1_Load <--" );
      }

    }



    private void clearPack_onDeleteFilePack( string fileName )
    {
      Logger.LogDegug( "file :" + fileName );
    }

    /// <summary>
    /// After a package's files are deleted, dm.updatePack_FileDel records that deletion in the
    /// database for that package ID.
    /// </summary>
    private void clearPack_AfterDeleteFilePack( int idPack, string numPack )
    {
      Logger.LogDegug( "Package:" + numPack );
      dm.updatePack_FileDel( idPack );
    }

    private void clearPack_BeforeDeleteFilePack( int idPack, string numPack )
    {
      Logger.LogDegug( "Package:" + numPack );
    }

  }
}
