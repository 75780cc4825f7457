/*
 * Edits the settings for one OKPO entry: its code, the data exchange folder and the mail
 * transport, which is either Exchange or POP3/SMTP. A factory binds the form to a caller-owned
 * SettingMail_OKPO. Load copies that object into the controls, and fill() copies the controls back
 * into the same object. The Test button runs fill, checks for duplicates against the stored OKPO
 * list, then tests the mail connection, and only a full pass enables OK. OK runs fill again and
 * sets DialogResult, and FormClosing then validates the OKPO length and the folder before letting
 * the dialog close.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using PObjects.Utils;
using PObjects.CommonClass;
using System.IO;

namespace PObjects.Forms
{
    public partial class FormInitOKPO : Form
    {
        /// <summary>
        /// Caller's object, changed in place by fill(). Load dereferences it and its settingMail,
        /// so it must be set before the form is shown, as both factories do.
        /// </summary>
        public SettingMail_OKPO setting = null;
        /// <summary>
        /// True when the stored properties forbid mail changes. In that case mail use is forced on,
        /// and fields that already hold a value become read-only.
        /// </summary>
        bool isBlockSetting;
        /// <summary>
        /// Set by the caller before showing the form. Load then reopens the OKPO field for editing
        /// and shows an error icon next to it.
        /// </summary>
        public bool isCheckOKPO = false;
        /// <summary>
        /// When true, btnTest skips the duplicate OKPO and duplicate mail checks, because the entry
        /// already exists.
        /// </summary>
        protected bool isUpdateOnlyMail = false;


        public static FormInitOKPO CreateForm(SettingMail_OKPO setting)
        {
            FormInitOKPO result = new FormInitOKPO();
            result.setting = setting;
            return result;
        }

        public static FormInitOKPO CreateForm_UpdateMail(SettingMail_OKPO setting)
        {
            FormInitOKPO result = new FormInitOKPO();
            result.setting = setting;
            result.isUpdateOnlyMail = true;
            return result;
        }

        /// <summary>
        /// Reads the properties XML on every construction, so the block flag reflects the file as
        /// it is when the dialog opens.
        /// </summary>
        private FormInitOKPO()
        {
            InitializeComponent();
            this.Text += string.Format(" (ver {0})", Common.verProduct);
            Props props = new Props();
            props.ReadXml();
            isBlockSetting = !props.Fields.ModifMail;
        }

        #region Form

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only once fill() has taken every field; under Mono a
            // button's own DialogResult would close it before this handler runs.
            try
            {
                this.fill();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // When fill throws on a bad port, DialogResult stays unset, so the form stays open
                // and the user can correct the field.
                MessageBox.Show(ex.Message, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void FormInitOKPO_Load(object sender, EventArgs e)
        {
            tb_OKPO.Text = setting.OKPO;
            // An OKPO that is already set cannot be edited, unless isCheckOKPO reopens it below.
            tb_OKPO.ReadOnly = !string.IsNullOrEmpty(setting.OKPO);
            tb_PathImpExp.Text = setting.PathImpExp;
            tb_PathImpExp.Text = GlobalFunc.GetPath_EI();

            if (isBlockSetting)
            {
                setting.UseMail = true;
            }

            // The checkbox is always checked here. As a result the group is enabled and OK starts
            // disabled, so the user must pass Test before confirming.
            chbUseMail.Checked = true;
            chbUseMail.Enabled = !isBlockSetting;
            rdbUseExchange.Checked = setting.settingMail.IsExchangeUse;
            rdbUseSMTPPOP.Checked = !setting.settingMail.IsExchangeUse;
            // Called directly because setting rdbUseExchange to its current value raises no
            // CheckedChanged. Without this call both tabs would stay visible.
            RemvedPage();
            // An empty value stays editable even when blocked, so a first-time setup can still be
            // filled in.
            tb_MAIL.ReadOnly = (isBlockSetting && (!string.IsNullOrEmpty(setting.settingMail.EmailFENTEBEX)));
            tb_MAIL.Text = string.IsNullOrEmpty(setting.settingMail.EmailFENTEBEX) ? "exchange@agency.example" : setting.settingMail.EmailFENTEBEX;
            tb_MailSubj.Text = setting.settingMail.EMailSub;
            tb_SMTPHost.Text = setting.settingMail.SMTP.Host;
            tb_SMTPHost.ReadOnly = (isBlockSetting && (!string.IsNullOrEmpty(setting.settingMail.SMTP.Host)));
            tb_SMTPPort.Text = setting.settingMail.SMTP.Port.ToString();
            chbSMTP_SSL.Checked = setting.settingMail.SMTP.SSL;
            tb_POP3Host.Text = setting.settingMail.POP3.Host;
            tb_POP3Host.ReadOnly = (isBlockSetting && (!string.IsNullOrEmpty(setting.settingMail.POP3.Host)));
            tb_POP3Port.Text = setting.settingMail.POP3.Port.ToString();
            chbPOP3_SSL.Checked = setting.settingMail.POP3.SSL;
            tb_POP3User.Text = setting.settingMail.POP3.User;
            tb_POP3Password.Text = setting.settingMail.POP3.Password;
            tb_Domain.Text = setting.settingMail.Exchange.User;
            tb_Password.Text = setting.settingMail.Exchange.Password;
            groupBox1.Enabled = chbUseMail.Checked;
            btnOK.Enabled = !chbUseMail.Checked;
            if (isCheckOKPO)
            {
                tb_OKPO.ReadOnly = false;
                errorProvider1.SetError(tb_OKPO, "Данный ОКПО отсутствует в справочнике субъектов. Проверьте правильность введенного ОКПО!");
            }
        }

        /// <summary>
        /// Order matters here. fill must succeed first, then the duplicate checks, then the mail
        /// test, then the path check. btnOK is enabled only after all of them pass.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                fill();
                try
                {
                    if (!isUpdateOnlyMail)
                    {
                        Props props = new Props();
                        props.ReadXml();
                        List<OKPOInfo> list = props.Fields.listOKPO;
                        if (list.Exists(t => t.OKPO.Equals(setting.OKPO)))
                        {
                            MessageBox.Show("Такой ОКПО уже существует", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (setting.UseMail)
                        {
                            // A new entry is rejected if any stored entry's Mail equals the
                            // subject e-mail typed here. The message names the OKPO that already
                            // uses it.
                            OKPOInfo okpoinfo = props.Fields.listOKPO.Find(t => t.Mail.Equals(setting.settingMail.EMailSub));
                            if (okpoinfo != null)
                            {
                                MessageBox.Show("Такая почта уже используется у ОКПО (" + okpoinfo.OKPO + ")", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                    }


                    // Success is reported only if TestMail returns normally. ExceptionTestMail
                    // goes to the inner catch as a plain warning, and any other exception goes to
                    // the outer catch.
                    Common.TestMail(setting.settingMail);
                    // The folder is checked only after the mail test. An empty path gives a
                    // warning and leaves OK unchanged.
                    if (string.IsNullOrEmpty(setting.PathImpExp))
                    {
                        string mess = "Укажите " + lblPathImpExp.Text;
                        Logging.Logger.LogWarning(mess);
                        MessageBox.Show(mess, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Подключение прошло успешно", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnOK.Enabled = true;
                    }

                }
                catch (ExceptionTestMail ex)
                {
                    MessageBox.Show(ex.Message, "Внимание", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                // Any failure here, including a bad port from fill, disables OK and offers to save
                // the logs to a folder the user picks.
                btnOK.Enabled = false;
                Logging.Logger.LogException(ex.Message);
                if (MessageBox.Show("Ошибка подключения: " + ex.Message + "\r\n\r\nСохранить файл ошибок?", "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {

                    FolderBrowserDialog s = new FolderBrowserDialog();
                    if (s.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            GlobalFunc.Backup_DBScanLog(s.SelectedPath, false, false, true);
                        }
                        finally
                        {
                            // Runs even if the backup throws, so the wait cursor is always reset.
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }

            }

        }

        private static bool RedirectionUrlValidationCallback(string redirectionUrl)
        {
            bool result = false;
            Uri redirectionUri = new Uri(redirectionUrl);
            // Validate the contents of the redirection URL. In this simple validation
            // callback, the redirection URL is considered valid if it is using HTTPS
            // to encrypt the authentication credentials. 
            if (redirectionUri.Scheme == "https")
            {
                result = true;
            }
            return result;
        }


        /// <summary>
        /// Copies every control into setting, in order. A bad port aborts midway with earlier
        /// fields already written, so setting can be left partly updated. Both ports are parsed
        /// whichever transport is chosen. For example, "25a" raises FormatException, which is
        /// logged and rethrown with a readable message. An OverflowException, such as from
        /// "99999999999", is not caught and reaches the caller unchanged.
        /// </summary>
        private void fill()
        {
            setting.OKPO = tb_OKPO.Text;
            setting.PathImpExp = tb_PathImpExp.Text;
            setting.UseMail = this.chbUseMail.Checked;
            setting.settingMail.EmailFENTEBEX = this.tb_MAIL.Text;
            setting.settingMail.EMailSub = this.tb_MailSubj.Text;
            setting.settingMail.SMTP.Host = this.tb_SMTPHost.Text;
            try
            {
                setting.settingMail.SMTP.Port = Convert.ToInt32(this.tb_SMTPPort.Text);
            }
            catch (FormatException ex)
            {
                Logging.Logger.LogException("Порт для SMTP указан не верно (" + tb_SMTPPort.Text + ")", ex);
                throw new Exception("Порт для SMTP указан не верно (" + tb_SMTPPort.Text + ")", ex);
            }
            setting.settingMail.SMTP.SSL = this.chbSMTP_SSL.Checked;
            setting.settingMail.POP3.Host = this.tb_POP3Host.Text;
            try
            {
                setting.settingMail.POP3.Port = Convert.ToInt32(this.tb_POP3Port.Text);
            }
            catch (FormatException ex)
            {
                Logging.Logger.LogException("Порт для POP3 указан не верно (" + tb_POP3Port.Text + ")", ex);
                throw new Exception("Порт для POP3 указан не верно (" + tb_POP3Port.Text + ")", ex);
            }
            setting.settingMail.POP3.SSL = this.chbPOP3_SSL.Checked;
            setting.settingMail.POP3.User = this.tb_POP3User.Text;
            setting.settingMail.POP3.Password = this.tb_POP3Password.Text;
            setting.settingMail.IsExchangeUse = this.rdbUseExchange.Checked;
            setting.settingMail.Exchange.User = this.tb_Domain.Text;
            setting.settingMail.Exchange.Password = this.tb_Password.Text;
        }



        #endregion


        /// <summary>
        /// Only enables or disables the mail group; the value is read later by fill.
        /// </summary>
        private void chbUseMail_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = chbUseMail.Checked;
        }

        /// <summary>
        /// Both radio buttons share a parent, so this fires on both check and uncheck. That keeps
        /// the visible tab in step with the choice.
        /// </summary>
        private void rdbUseExchange_CheckedChanged(object sender, EventArgs e)
        {
            RemvedPage();
        }

        /// <summary>
        /// Removes both pages and adds back only the one for the selected transport, so exactly one
        /// tab is shown.
        /// </summary>
        void RemvedPage()
        {
            tabControl1.TabPages.Remove(pagPOPSMTP);
            tabControl1.TabPages.Remove(pagExchange);
            TabPage tp = null;
            if (rdbUseExchange.Checked)
                tp = pagExchange;
            else tp = pagPOPSMTP;
            tabControl1.TabPages.Add(tp);
        }

        private void btnSelPathExpImp_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                tb_PathImpExp.Text = fd.SelectedPath;
            }
        }

        /// <summary>
        /// Runs only for an OK close, after fill has updated setting. Setting e.Cancel keeps the
        /// dialog open. For example, "1234567" has 7 digits and is rejected, while 8 or 10 digits
        /// pass. The folder must also exist on disk.
        /// </summary>
        private void FormInitOKPO_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(setting.OKPO) || (setting.OKPO.Length != 8 && setting.OKPO.Length != 10))
                {
                    ShowMessageDialog.ShowWarning("Длина ОКПО должно быть 8 или 10 символов.");
                    e.Cancel = true;
                    return;
                }
                if (string.IsNullOrEmpty(setting.PathImpExp))
                {
                    ShowMessageDialog.ShowWarning("Путь к папке обмена данных не указан.");
                    e.Cancel = true;
                    return;
                }
                DirectoryInfo directoryInfo = new DirectoryInfo(setting.PathImpExp);
                if (!directoryInfo.Exists)
                {
                    ShowMessageDialog.ShowWarning("Путь к папке обмена данных указан не верно.");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Drops every typed character except digits and backspace, which is char code 8.
        /// </summary>
        private void tb_OKPO_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;

            // allows digits and backspace
            if (!char.IsDigit(ch) && ch != 8)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Data carried between the caller and the form. settingMail is created up front, so Load
        /// can read it without a null check on that field.
        /// </summary>
        public class SettingMail_OKPO
        {
            public string OKPO;
            public string PathImpExp;
            public bool UseMail;
            public DTO_SettingMail settingMail = new DTO_SettingMail();
        }



    }
}
