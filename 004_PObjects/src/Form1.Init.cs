using System;
using System.Data;
using System.Windows.Forms;
using BackupLogs;
using Logging;

namespace PObjects
{
    /// <summary>
    /// Главное окно: поля, конструктор, инициализация данных и проверки.
    /// </summary>
    public partial class Form1 : Form
    {
        private DM dm;
        private DataSet1.CP_ASSETS_OBJECTDataTable tableAssetsObject;
        private DataSet1.OR_ADRESSDataTable tableAdress;
        /// <summary>
        /// Объекты таблицы gridAssetsObject: номер строки таблицы - номер строки представления
        /// </summary>
        private DataView dvPRObject;
        private bool isNewSubject = true;
        private bool nonNumberEntered = false;
        private int ColumnIndex_Selected = -1;
        private Int32 Revise;
        private DataRowView rowView = null;
        private DataView dv = null;
        private Binding b;
        /// <summary>
        /// Окно закрывается программой. Под Mono Shown приходит и после Close() в Load.
        /// </summary>
        private bool isExit;

        /// <summary>
        /// Колонки таблицы объектов; первые две (код и наименование) закреплены.
        /// </summary>
        private static readonly string[] columnsAssetsObject =
        {
            "CPASO_ID", "CPASO_NAME", "CPPRT_NAME", "CPOST_NAME", "CPASO_GOS_NUM", "CPASO_VIN", "FULL_ADRESS",
            "CPASO_SQUARE", "ORMSU_CODE", "CPCST_AMOUNT_1", "CPCST_DATE_AMOUNT_1", "CODE_1", "CPCST_AMOUNT_2",
            "CPCST_DATE_AMOUNT_2", "CODE_2", "CPASO_START_DATE", "CPASO_NOTE", "CPASO_USAGES", "CPASO_INVENTORY_NUMBER",
            "CPACA_CAD_DATE", "CPACA_CAD_NUM", "CPASO_CADASTRE_CODE", "CPASO_PASS_DATE", "CPASO_PASS_NUM", "CPOBS_NAME",
            "CPASC_DATE", "CPASC_SERIES", "CPASC_CODE", "CPASC_RT_DATE", "CPASC_RT_SERIES", "CPASC_RT_CODE"
        };

        public Form1()
        {
            InitializeComponent();
            dm = DM.getInstance();
        }

        /// <summary>
        /// Ссылки на таблицы набора. При первом запуске выполняется в потоке заставки: к окну не обращается.
        /// </summary>
        private void InitClass()
        {
            tableAssetsObject = dm.tableAssetsObject;
            tableAdress = dm.tableAdress;
        }

        /// <summary>
        /// Загрузка данных из открытой базы. При первом запуске выполняется в потоке заставки.
        /// </summary>
        private void InitData()
        {
            dm.FillDataSet_1();
        }

        private void InitializeDataBase()
        {
            ucSubject.InitializeDataBase();
        }

        private void CreateSubject()
        {
            ucSubject.CreateSubject();
        }

        /// <summary>
        /// Привязка карточки субъекта (строка ОКПО из настроек), списка заявлений и таблицы объектов;
        /// порядок колонок объектов берется из сохраненной настройки OrderColumns.
        /// </summary>
        private void Init_AllDataBinding()
        {
            string okpo = SettingProgram.Setting.okpo;
            ucSubject.dvSubject = dm.CreateDataView(dm.tableSubject.TableName);
            ucSubject.dvSubject.RowFilter = dm.tableSubject.CPSBJ_OKPO_CODEColumn.ColumnName + " = '" + okpo.Replace("'", "''") + "'";
            ucSubject.Init_AllDataBinding(false);
            ucGrid_Document.Init_AllDataBinding(null);

            dvPRObject = dm.CreateDataView(tableAssetsObject.TableName);
            gridAssetsObject.AutoGenerateColumns = false;
            gridAssetsObject.Columns.Clear();
            foreach (string name in columnsAssetsObject)
                gridAssetsObject.Columns.Add(GlobalFunc.CreateTextBoxColumn(tableAssetsObject.Columns[name], name != "CPASO_ID"));
            gridAssetsObject.Columns[0].Frozen = gridAssetsObject.Columns[1].Frozen = true;
            gridAssetsObject.DataSource = dvPRObject;

            // Сохранено toolStripMenuItem1_Click: DisplayIndex каждой колонки по порядку
            string[] order = Properties.Settings.Default.OrderColumns.Split(',');
            if (order.Length == gridAssetsObject.Columns.Count)
            {
                for (int displayIndex = 0; displayIndex < order.Length; displayIndex++)
                {
                    int i = Array.IndexOf(order, displayIndex.ToString());
                    // Под Mono DisplayIndex не сдвигает другие колонки (две колонки получают один номер):
                    // там колонки по порядку ставятся каждая за последней
                    if (i >= 0)
                        gridAssetsObject.Columns[i].DisplayIndex = Type.GetType("Mono.Runtime") == null ? displayIndex : order.Length;
                }
            }

            label48.Text = "Количество объектов: " + dvPRObject.Count.ToString();
            statusBar1.Panels[0].Text = "ОКПО: " + okpo;
            CheckEnableControl();
        }

        /// <summary>
        /// Проверка полей карточки субъекта по ее метаформулам; ошибки отмечаются у полей.
        /// </summary>
        private bool CheckControl()
        {
            return ucSubject.CheckControl();
        }

        /// <summary>
        /// Кнопки работы с объектами доступны, когда объекты есть.
        /// </summary>
        private void CheckEnableControl()
        {
            bool isObjects = dm.GetCoutRows(tableAssetsObject.TableName) > 0;
            ButtonDelete.Enabled = isObjects;
            ButtonList.Enabled = isObjects;
            ButtonCost.Enabled = isObjects;
            btnFilter.Enabled = isObjects;
        }

        /// <summary>
        /// Полнота данных: поля субъекта и полная проверка объектов (пункт "Общая" проверки заполнения,
        /// некорректные объекты отмечаются в таблице).
        /// </summary>
        private bool CheckFillingField()
        {
            bool isFill = CheckControl();

            ComboBoxRevise.SelectedIndex = 0;
            ComboBoxRevise.SelectedIndex = 1;
            foreach (DataGridViewRow row in gridAssetsObject.Rows)
            {
                isFill = isFill && String.IsNullOrEmpty(row.ErrorText);
            }
            return isFill;
        }

        /// <summary>
        /// Архивирует старые файлы лога (debug.log.*, error.log.*) в папку Log\Archive.
        /// </summary>
        private void BackupLogsEx()
        {
            string pathLog = GlobalFunc.GetPath_Log();
            BackupLog backupLog = new BackupLog(pathLog, System.IO.Path.Combine(pathLog, "Archive"), "*.log.*", "log");
            backupLog.onMessage += Logger.LogDegug;
            backupLog.doWork();
        }

        private void ExitProgram()
        {
            isExit = true;
            // Через очередь сообщений: Close() в Load под Mono освобождает окно до его показа в Application.Run.
            BeginInvoke(new MethodInvoker(Close));
        }

        /// <summary>
        /// Mono перед закрытием окна проверяет все его поля (ValidateChildren), .NET - только активное. Поле
        /// "Данные на дату" карточки без данных проверку не проходит, и окно не закрылось бы: все поля
        /// окна разом не проверяются.
        /// </summary>
        public override bool ValidateChildren()
        {
            return true;
        }
    }
}
