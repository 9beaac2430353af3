/*
 * Screen where the logged-in user views and edits their own name and password. On load it calls
 * searchProc, which fetches the row for ConstClass._USR_ID through GetMyInfo and fills the fields.
 * saveProc sends the name and the new-password text through SaveMyInfo and, on success, updates
 * ConstClass._USR_NM. Both show any failure, local or from the server, in a message box and
 * restore the cursor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PublicLib;
using ClientLib;
using ClientLib.CommonService;

namespace SYS
{
    /// <summary>
    /// 나의 정보: 로그인 사용자의 이름과 비밀번호 변경
    /// </summary>
    public partial class MyInfoManager : CommonMDI
    {
        #region [0]. 클래스 생성자 ..
        public MyInfoManager()
        {
            InitializeComponent();

            // 화면이 열리면 바로 조회
            this.Load += delegate
            {
                // Runs when the form is first shown, which is after runWorkForm has filled in the
                // menu fields.
                searchProc();
            };
        }
        #endregion

        #region [1]. 조회/저장 ..
        public override void searchProc()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SerializedSqlParam[] param = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0)
                };
                ResultData res = ClientClass.GetData("GetMyInfo", param);
                if (res.isError)
                {
                    // A server error is rethrown so the catch shows it in the same message box as
                    // a local error.
                    throw new Exception(res.ResultValue);
                }

                // Assumes at least one row; an empty table throws here, and the catch shows the
                // message.
                DataRow row = res.TableData.Rows[0];
                this.textEdit_USR_ID.Text = UtilClass.toStr(row["USR_ID"], "");
                this.textEdit_USR_NM.Text = UtilClass.toStr(row["USR_NM"], "");
                // The password box is always cleared; no stored password is ever shown.
                this.textEdit_NEW_PWD.Text = "";
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        public override void saveProc()
        {
            try
            {
                // A blank name moves focus to the field and stops before any server call.
                if (UtilClass.isNull(this.textEdit_USR_NM.Text))
                {
                    this.textEdit_USR_NM.Focus();
                    throw new Exception(ConstClass._COMMON_MSG_1);
                }

                this.Cursor = Cursors.WaitCursor;
                SerializedSqlParam[] param = new SerializedSqlParam[]{
                    ClientClass.CreateSqlParameter("USR_ID", SqlDbType.NVarChar, ConstClass._USR_ID, ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("USR_NM", SqlDbType.NVarChar, this.textEdit_USR_NM.Text.Trim(), ParameterDirection.Input, 0),
                    ClientClass.CreateSqlParameter("NEW_PWD", SqlDbType.NVarChar, this.textEdit_NEW_PWD.Text, ParameterDirection.Input, 0)
                };
                // The new password is sent untrimmed, and as "" when the box is empty.
                ResultData res = ClientClass.SetData("SaveMyInfo", param);
                if (res.isError)
                {
                    throw new Exception(res.ResultValue);
                }

                // The local copy of the name is updated only after the server accepts the save.
                ConstClass._USR_NM = this.textEdit_USR_NM.Text.Trim();
                this.textEdit_NEW_PWD.Text = "";
                this.Cursor = Cursors.Arrow;
                // The message is looked up under this screen's menu file and class, with the
                // Korean text as the fallback.
                MessageBox.Show(LangClass.GetString(this, "MSG_SAVED", "저장되었습니다."));
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
