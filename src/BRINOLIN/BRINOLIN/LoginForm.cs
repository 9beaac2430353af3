/*
 * Runs the login dialog. The constructor fills the language picker, restores the saved company,
 * user id and language from `ConstClass._REG`, and wires the events. `Shown` then loads the
 * company list from the server. The OK button, or Enter in the password box, calls `LoginProc`,
 * which checks the inputs and calls `tryLogin`. `tryLogin` stores the returned user data, settings
 * and code table in `ConstClass` statics and saves registry values. It returns an empty string on
 * success, and `LoginProc` then closes the form with `DialogResult.Yes`.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using DevExpress.XtraBars.Ribbon;
using ClientLib;
using ClientLib.CommonService;
using PublicLib;
using BRINOLIN.Properties;

namespace BRINOLIN
{
    public partial class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        #region [0]. 클래스 생성자/소멸자 ..
        /// <summary>
        /// True while the constructor sets editor values, so the language `EditValueChanged`
        /// handler returns early and does not relabel the form.
        /// </summary>
        private bool m_Loading; // 최초 데이터 로드 제어

        public LoginForm()
        {
            InitializeComponent();

            // 최초 데이터 로드 제어
            this.m_Loading = true;

            // Uses `app.ico` from the run path when it exists; otherwise it takes the icon
            // associated with the executing assembly's file.
            if (System.IO.File.Exists(ConstClass._RUN_PATH + "app.ico"))
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(ConstClass._RUN_PATH + "app.ico");
            else
                this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Reflection.Assembly.GetExecutingAssembly().Location);

            // Five fixed rows: `CD` is the culture code stored in the registry under `LANG` and
            // passed to `LangClass.SetH1Language`; `NM` is the name shown in the list.
            DataTable lang_tbl = new DataTable();
            lang_tbl.TableName = "LANG_DATA";
            lang_tbl.Columns.Add("CD", typeof(String));
            lang_tbl.Columns.Add("NM", typeof(String));

            DataRow _row = lang_tbl.NewRow();
            _row["CD"] = "ko-KR";
            _row["NM"] = "한국어";
            lang_tbl.Rows.Add(_row);

            _row = lang_tbl.NewRow();
            _row["CD"] = "vi-VN";
            _row["NM"] = "Người việt nam";
            lang_tbl.Rows.Add(_row);

            _row = lang_tbl.NewRow();
            _row["CD"] = "id-ID";
            _row["NM"] = "Bahasa indonesia";
            lang_tbl.Rows.Add(_row);

            _row = lang_tbl.NewRow();
            _row["CD"] = "zh-CN";
            _row["NM"] = "中文";
            lang_tbl.Rows.Add(_row);

            _row = lang_tbl.NewRow();
            _row["CD"] = "en-US";
            _row["NM"] = "English";
            lang_tbl.Rows.Add(_row);
            UtilClass.SetLookup(this.lookUpEdit_Language, lang_tbl, "CD", "NM");

            // Without locale mode the picker is hidden and pinned to ko-KR. This value is still
            // written to the registry on each successful login.
            if (ConstClass._LOCALE_MODE)
            {
                this.labelControl_Language.Visible = this.lookUpEdit_Language.Visible = true;
            }
            else
            {
                this.labelControl_Language.Visible = this.lookUpEdit_Language.Visible = false;
                this.lookUpEdit_Language.EditValue = "ko-KR";
            }

            //배경 사진
            this.pictureBox_Login.ImageLocation = ConstClass._PATH + "login_background.png";

            #region [1]. 조작자 이벤트 정의 ..
            // Reacts only to user changes after construction and only in locale mode. It sets the
            // title from the `LOGIN` text if one exists, then relabels the form's controls for the
            // chosen culture.
            this.lookUpEdit_Language.EditValueChanged += delegate
            {
                if (this.m_Loading == true)
                    return;

                if (!ConstClass._LOCALE_MODE) return;

                //이벤트 정의( 언어별 Display 변경 )
                string value = LangClass.GetString(this, "LOGIN", "");
                if (!UtilClass.isNull(value))
                {
                    this.Text = value;
                }

                // LangClass를 사용한 처리
                LangClass.SetH1Language(UtilClass.toStr(this.lookUpEdit_Language.EditValue, ""), this);
            };

            #region ▣ onClick_EVENT ..
            this.simpleButton_YES.Click += delegate
            {
                LoginProc();
            };
            #endregion

            #region ▣ KeyPress_EVENT ..
            // Enter in the password box submits the form. The id and company editors use
            // `EnterMoveNextControl`, so Enter there only moves focus.
            this.textEdit_PASSWD.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    LoginProc();
                }
            };
            #endregion

            #endregion
            #region [2]. 초기화 ..

            // The save box starts checked on every launch, whatever was chosen last time.
            this.checkEdit_SAVE_ID.Checked = true;

            // A null or empty stored value leaves the editor untouched. The company list itself is
            // only bound later, in `Shown`.
            object comp_cd = ConstClass._REG.GetValue("COMP_CD");
            if (!UtilClass.isNull(comp_cd))
            {
                this.lookUpEdit_COMP_CD.EditValue = comp_cd;
            }

            object id = ConstClass._REG.GetValue("USR_ID");
            if (!UtilClass.isNull(id))
            {
                this.textEdit_LOGIN_ID.Text = UtilClass.toStr(id, "");
            }

            //저장된 언어 설정 불러오기
            if (ConstClass._LOCALE_MODE)
            {
                // A missing `LANG` value falls back to ko-KR. The same culture is applied to the
                // controls, the picker and `ConstClass._LOCALE`.
                object lang = ConstClass._REG.GetValue("LANG");
                if (UtilClass.isNull(lang))
                {
                    LangClass.SetH1Language("ko-KR", this);
                    this.lookUpEdit_Language.EditValue = "ko-KR";

                    ConstClass._LOCALE = "ko-KR";
                }
                else
                {
                    LangClass.SetH1Language(UtilClass.toStr(lang, ""), this);
                    this.lookUpEdit_Language.EditValue = UtilClass.toStr(lang, "");

                    ConstClass._LOCALE = UtilClass.toStr(lang, "");
                }
            }
            //최초 데이터 로드 제어
            this.m_Loading = false;
            #endregion

            //폼 Loading 되고 난 후 호출됨
            this.Shown += delegate
            {
                try
                {
                    // Sets the shared common message before the company list is fetched, so it is
                    // set even if that call fails.
                    if (ConstClass._LOCALE_MODE)
                        ConstClass._COMMON_MSG_1 = LangClass.GetString("COMMON", "COMMON", "Common_MSG_1");
                    else
                        ConstClass._COMMON_MSG_1 = "텍스트 내용을 입력하십시오!";

                    ResultData rsltData = ClientClass.GetData("GetCompanyListForLogin", null);
                    // A server error is turned into an exception. The catch below shows it and
                    // closes the dialog, because login cannot go on without the company list.
                    if (rsltData.isError) throw new Exception(rsltData.ResultValue);

                    // 사업장 가져오기
                    UtilClass.SetLookup(this.lookUpEdit_COMP_CD, rsltData.TableData, "COMP_CD", "COMP_NM", true);

                    // Debug mode fills in company, id and password and focuses the password box.
                    // Otherwise focus goes to the id box when it is blank, or else to the password
                    // box.
                    if (ConstClass._DEBUG_MODE == true)
                    {
                        this.lookUpEdit_COMP_CD.EditValue = "0001";
                        this.textEdit_LOGIN_ID.Text = "admin";
                        this.textEdit_PASSWD.Text = "DEBUG_PASSWORD";

                        this.textEdit_PASSWD.Focus();
                    }
                    else
                    {
                        if (textEdit_LOGIN_ID.Text.Trim().Equals(""))
                        {
                            this.textEdit_LOGIN_ID.Focus();
                        }

                        else
                        {
                            this.textEdit_PASSWD.Focus();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.Close();
                }
            };
        }
        #endregion

        #region [1]. 메소드 ..
        /// <summary>
        /// Returns "" on success or the error message on failure, and never throws. Result table 0
        /// holds the user row and table 1 holds the code table.
        /// </summary>
        public string tryLogin(string comp_cd, string id, string pwd)
        {
            string rtnMsg = "";

            try
            {
                SerializedSqlParam[] serializedSqlParams = new SerializedSqlParam[]
                    {
                        ClientClass.CreateSqlParameter("COMP_CD", SqlDbType.NVarChar, comp_cd)  // 0. 회사 코드
                        , ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, id)      // 1. ID
                        , ClientClass.CreateSqlParameter("SYS_PWD_NO", SqlDbType.NVarChar, pwd) // 2. 비밀번호
                        , ClientClass.CreateSqlParameter("IP_NO", SqlDbType.NVarChar, ConstClass._MAC) // 3. IP 주소
                        , ClientClass.CreateSqlParameter("PC_NM", SqlDbType.NVarChar, ConstClass._PC_NM) // 4. PC_NM
                    };

                // 사용자정보 가져오기
                ResultData rsltData = ClientClass.GetData("LoginProc", serializedSqlParams);
                if (rsltData.isError) throw new Exception(rsltData.ResultValue);

                // No user row means the id or password did not match. The localized `MSG_1` text,
                // or its built-in default, becomes the returned message.
                if (rsltData.DataList.Tables[0].Rows.Count < 1) throw new Exception(LangClass.GetString(this, "MSG_1","아이디 또는 비밀번호가 틀렸습니다."));
                ConstClass._COMP_CD = comp_cd;

                // 로그인 사용자 정보 받아오기
                ConstClass._USR_COMP_CD = rsltData.DataList.Tables[0].Rows[0]["COMP_CD"].ToString().Trim();
                ConstClass._USR_ID = rsltData.DataList.Tables[0].Rows[0]["USR_ID"].ToString().Trim();              // 아이디
                ConstClass._USR_NM = rsltData.DataList.Tables[0].Rows[0]["USR_NM"].ToString().Trim();              // 성명
                ConstClass._USR_IMAGE_FILE = rsltData.DataList.Tables[0].Rows[0]["IMG_PATH"].ToString().Trim();     //이미지 경로
                ConstClass._ADMIN_YN = UtilClass.isEqual(rsltData.DataList.Tables[0].Rows[0]["ADMIN_YN"], "Y"); // 시스템 관리자 여부
                ConstClass._COMP_NM = UtilClass.toStr(this.lookUpEdit_COMP_CD.Text, "");
                MainForm._EXPAND_MENU_LIST = rsltData.DataList.Tables[0].Rows[0]["EXPAND_MENU_LIST"].ToString().Trim();
                string skin = UtilClass.toStr(rsltData.DataList.Tables[0].Rows[0]["SKIN_NAME"],"");
                // Needs `MainForm._MAIN_FORM` to be set already. An empty `SKIN_NAME` falls back
                // to the fixed skin name shown here.
                MainForm._MAIN_FORM.defaultLookAndFeel_Main.LookAndFeel.SkinName = skin.Equals("")?"Office 2010 Silver":skin;

                DataTable Table = rsltData.DataList.Tables[0];
                // Every column of the first user row is passed to `_ADD_USER_INFO` under its
                // column name, so new server columns reach it without code changes.
                for (int i = 0; i < Table.Columns.Count; i++)
                {
                    ConstClass._ADD_USER_INFO(Table.Columns[i].ColumnName, Table.Rows[0][i]);
                }

                // Copied so that `ConstClass._DATA` does not share the result set's table.
                ConstClass._DATA = rsltData.DataList.Tables[1].Copy();

                DataView dv = new DataView(ConstClass._DATA);
                // Code S/S01/09 gives the temp-file prefix; without it the prefix is
                // `ConstClass._USER` followed by an underscore.
                dv.RowFilter = "CATE_CD = 'S' and GRP_CD = 'S01' and NO_CD = '09'";
                if (dv.Count > 0)
                {
                    ConstClass._TEMP_FILE_HEADER = UtilClass.toStr(dv[0]["NO_CD_NM"],"");
                }
                else
                    ConstClass._TEMP_FILE_HEADER = ConstClass._USER + "_";

                DataView dv_remote = new DataView(ConstClass._DATA);
                // Code S/S00/02 gives the remote URL; without it the URL is set to an empty
                // string.
                dv_remote.RowFilter = "CATE_CD = 'S' and GRP_CD = 'S00' and NO_CD = '02'";
                if (dv_remote.Count > 0)
                {
                    ConstClass._REMOTE_URL = UtilClass.toStr(dv_remote[0]["NO_CD_NM"], "");
                }
                else
                    ConstClass._REMOTE_URL = "";

                // 임시파일 제거
                string[] TempFileList = string.IsNullOrEmpty(ConstClass._TEMP_FILE_HEADER)
                    ? new string[0]
                    : Directory.GetFiles(ConstClass._TEMP_PATH, ConstClass._TEMP_FILE_HEADER + "*", System.IO.SearchOption.TopDirectoryOnly);
                // Deletes top-level files in the temp folder that start with the prefix. An empty
                // prefix gives an empty list and deletes nothing. A file that fails to delete is
                // skipped and does not fail the login.
                foreach (string TempFile in TempFileList)
                {
                    try
                    {
                        File.Delete(TempFile);
                    }
                    catch (Exception)
                    {
                    }
                }

                //언어 선택을 레지스트리에 저장
                ConstClass._REG.SetValue("LANG", UtilClass.toStr(this.lookUpEdit_Language.EditValue, ""));

                // Checked stores the trimmed company and id, unchecked blanks them. In debug mode
                // neither branch writes, so the stored values stay as they were.
                if (this.checkEdit_SAVE_ID.Checked)
                {
                    if (ConstClass._DEBUG_MODE == false)
                    {
                        ConstClass._REG.SetValue("COMP_CD", comp_cd.Trim());
                        ConstClass._REG.SetValue("USR_ID", id.Trim());
                    }
                }
                else
                {
                    if (ConstClass._DEBUG_MODE == false)
                    {
                        ConstClass._REG.SetValue("COMP_CD", "");
                        ConstClass._REG.SetValue("USR_ID", "");
                    }
                }
                // Replaces the `USR_ID` read from the server row with the typed id, trimmed and
                // lower-cased.
                ConstClass._USR_ID = id.ToLower().Trim();
            }
            catch (Exception ex)
            {
                rtnMsg = ex.Message;
            }
            return rtnMsg;
        }


        /// <summary>
        /// Checks company, then id, then password. It focuses the first empty field and throws its
        /// localized message, so only one message appears per attempt.
        /// </summary>
        private void LoginProc()
        {
            try
            {
                // Wait Cursor 실행
                this.Cursor = Cursors.WaitCursor;


                string COMP_CD = UtilClass.toStr(lookUpEdit_COMP_CD.EditValue, "");
                if (UtilClass.isNull(COMP_CD))
                {
                    this.lookUpEdit_COMP_CD.Focus();
                    throw new Exception(LangClass.GetString(this, "MSG_2",""));
                }
                if (UtilClass.isNull(this.textEdit_LOGIN_ID.Text))
                {
                    this.textEdit_LOGIN_ID.Focus();
                    throw new Exception(LangClass.GetString(this, "MSG_3",""));
                }

                if (UtilClass.isNull(this.textEdit_PASSWD.Text))
                {
                    this.textEdit_PASSWD.Focus();
                    throw new Exception(LangClass.GetString(this, "MSG_4",""));
                }

                //로그인과 관련된 작업들 처리
                string rtn = tryLogin(COMP_CD, this.textEdit_LOGIN_ID.Text, this.textEdit_PASSWD.Text);
                // A non-empty return from `tryLogin` is the failure text; it is rethrown so the
                // catch can show it.
                if (!UtilClass.isNull(rtn)) throw new Exception(rtn);

                // Cursor 원상복귀
                this.Cursor = Cursors.Arrow;

                // Dialog Result = Yes
                this.DialogResult = DialogResult.Yes;
                // Closes with Yes only after `tryLogin` has filled the `ConstClass` user state.
                this.Close();
            }
            catch (Exception ex)
            {
                // Cursor 원상복귀
                this.Cursor = Cursors.Arrow;
                // Any failure keeps the dialog open for another try once the message is closed.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
