// ERP 서버의 대체(stand-in): 클라이언트가 부르는 프로시저를 메모리의 테이블과 파라미터로 계산한다.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ClientLib.CommonService;

namespace CommonService
{
    public class Procedures
    {
        private static readonly string[] RIGHTS = { "SEARCH_YN", "NEW_YN", "REFRESH_YN", "UPDATE_YN", "DELETE_YN", "SAVE_YN", "PRINT_YN", "EXCEL_YN" };
        private readonly DataSet m_Data = new DataSet();
        private readonly Dictionary<string, Func<Dictionary<string, object>, ResultData[], ResultData>> m_Procs;

        public Procedures(string dataFile)
        {
            m_Data.ReadXml(dataFile);
            m_Procs = new Dictionary<string, Func<Dictionary<string, object>, ResultData[], ResultData>>
            {
                { "GetMultiLanguage", (p, t) => Table(m_Data.Tables["LANG"].Copy()) },
                { "GetCompanyListForLogin", (p, t) => Table(m_Data.Tables["COMPANY"].Copy()) },
                { "GetCommonCodeList", (p, t) => Table(m_Data.Tables["COMMON_CODE"].Copy()) },
                { "LoginProc", LoginProc },
                { "GetMainMenuList", GetMainMenuList },
                { "SaveFavoriteMenu", SaveFavoriteMenu },
                { "SaveFavoriteMenuIndex", SaveFavoriteMenuIndex },
                { "SaveClosingInfo", SaveClosingInfo },
                { "GetGridLayout", GetGridLayout },
                { "SaveGridLayout", SaveGridLayout },
                { "DeleteGridLayout", DeleteGridLayout },
                { "GetCustEmailForm", GetCustEmailForm },
                { "GetMyInfo", GetMyInfo },
                { "SaveMyInfo", SaveMyInfo },
            };
        }

        public ResultData Call(ServiceRequest request)
        {
            try
            {
                Func<Dictionary<string, object>, ResultData[], ResultData> proc;
                if (request.ProcName == null || !m_Procs.TryGetValue(request.ProcName, out proc))
                {
                    throw new Exception("알 수 없는 프로시저입니다: " + request.ProcName);
                }
                Dictionary<string, object> param = (request.Params ?? new SerializedSqlParam[0]).ToDictionary(x => x.ParameterName, x => x.Value);
                return proc(param, request.Tables ?? new ResultData[0]);
            }
            catch (Exception ex)
            {
                return new ResultData { isError = true, ResultValue = ex.Message };
            }
        }

        #region 로그인/사용자
        private ResultData LoginProc(Dictionary<string, object> p, ResultData[] t)
        {
            string comp = Param(p, "COMP_CD"), id = Param(p, "USR_ID"), pwd = Param(p, "SYS_PWD_NO");
            DataTable users = m_Data.Tables["USERS"].Clone();
            users.Columns.Remove("PASSWORD");
            DataRow user = FindUser(id);
            if (user != null && Str(user["COMP_CD"]) == comp && Str(user["PASSWORD"]) == pwd)
            {
                users.Rows.Add(users.Columns.Cast<DataColumn>().Select(c => user[c.ColumnName]).ToArray());
            }
            return Tables(users, Rows("COMMON_CODE", m_Data.Tables["COMMON_CODE"].Select("COMP_CD = '" + comp.Replace("'", "''") + "'")));
        }

        private ResultData SaveClosingInfo(Dictionary<string, object> p, ResultData[] t)
        {
            DataRow user = User(Param(p, "USR_ID"));
            user["EXPAND_MENU_LIST"] = Param(p, "EXPAND_MENU_LIST", true);
            user["SKIN_NAME"] = Param(p, "SKIN_NAME", true);
            return new ResultData();
        }

        private ResultData GetMyInfo(Dictionary<string, object> p, ResultData[] t)
        {
            DataRow user = User(Param(p, "USR_ID"));
            DataTable table = m_Data.Tables["USERS"].DefaultView.ToTable("MY_INFO", false, "COMP_CD", "USR_ID", "USR_NM");
            table.Rows.Clear();
            table.Rows.Add(user["COMP_CD"], user["USR_ID"], user["USR_NM"]);
            return Table(table);
        }

        private ResultData SaveMyInfo(Dictionary<string, object> p, ResultData[] t)
        {
            DataRow user = User(Param(p, "USR_ID"));
            user["USR_NM"] = Param(p, "USR_NM");
            string pwd = Param(p, "NEW_PWD", true);
            if (pwd.Length > 0)
            {
                user["PASSWORD"] = pwd;
            }
            return GetMyInfo(p, t);
        }

        private DataRow FindUser(string id)
        {
            return m_Data.Tables["USERS"].Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(Str(r["USR_ID"]), id, StringComparison.OrdinalIgnoreCase));
        }

        private DataRow User(string id)
        {
            DataRow user = FindUser(id);
            if (user == null)
            {
                throw new Exception("사용자가 없습니다: " + id);
            }
            return user;
        }
        #endregion

        #region 메뉴/즐겨찾기
        // 사용자의 권한이 있는 화면과 그 상위 폴더, 그리고 즐겨찾기(순서대로)
        private ResultData GetMainMenuList(Dictionary<string, object> p, ResultData[] t)
        {
            string id = User(Param(p, "USR_ID"))["USR_ID"].ToString();
            return Tables(MenuTree(id), Favorites(id));
        }

        private DataTable MenuTable(string name)
        {
            DataTable table = m_Data.Tables["MENU"].Clone();
            table.TableName = name;
            foreach (string right in RIGHTS)
            {
                table.Columns.Add(right, typeof(int));
            }
            return table;
        }

        private DataRow AddMenuRow(DataTable table, DataRow menu, DataRow rights)
        {
            DataRow row = table.NewRow();
            foreach (DataColumn col in menu.Table.Columns)
            {
                row[col.ColumnName] = menu[col];
            }
            foreach (string right in RIGHTS)
            {
                row[right] = rights == null ? 0 : Convert.ToInt32(rights[right]);
            }
            table.Rows.Add(row);
            return row;
        }

        private DataTable MenuTree(string id)
        {
            DataTable table = MenuTable("MENU_LIST");
            Dictionary<string, DataRow> rights = UserRights(id);
            HashSet<string> keep = new HashSet<string>();
            Dictionary<string, DataRow> menus = m_Data.Tables["MENU"].Rows.Cast<DataRow>().ToDictionary(r => Str(r["MENU_ID"]));
            foreach (string menuId in rights.Keys.Where(menus.ContainsKey))
            {
                for (string cur = menuId; cur.Length > 0 && menus.ContainsKey(cur) && keep.Add(cur); cur = Str(menus[cur]["P_ID"])) { }
            }
            foreach (DataRow menu in m_Data.Tables["MENU"].Rows.Cast<DataRow>().Where(r => keep.Contains(Str(r["MENU_ID"]))))
            {
                DataRow right;
                rights.TryGetValue(Str(menu["MENU_ID"]), out right);
                AddMenuRow(table, menu, right);
            }
            return table;
        }

        private Dictionary<string, DataRow> UserRights(string id)
        {
            return m_Data.Tables["USER_MENU"].Rows.Cast<DataRow>().Where(r => Str(r["USR_ID"]) == id).ToDictionary(r => Str(r["MENU_ID"]));
        }

        private DataTable Favorites(string id)
        {
            DataTable table = MenuTable("FAVORITE_LIST");
            Dictionary<string, DataRow> rights = UserRights(id);
            DataRow[] menus = m_Data.Tables["MENU"].Select();
            foreach (DataRow fav in m_Data.Tables["FAVORITE"].Rows.Cast<DataRow>().Where(r => Str(r["USR_ID"]) == id).OrderBy(r => Convert.ToInt32(r["PRNNO"])))
            {
                DataRow menu = menus.FirstOrDefault(m => Str(m["MENU_ID"]) == Str(fav["MENU_ID"]));
                DataRow right;
                if (menu != null && rights.TryGetValue(Str(menu["MENU_ID"]), out right))
                {
                    AddMenuRow(table, menu, right);
                }
            }
            return table;
        }

        // MODE 1: 추가, 2: 삭제. 사용자의 즐겨찾기를 돌려준다
        private ResultData SaveFavoriteMenu(Dictionary<string, object> p, ResultData[] t)
        {
            string id = User(Param(p, "USR_ID"))["USR_ID"].ToString(), menuId = Param(p, "MENU_ID"), mode = Param(p, "MODE");
            DataTable favs = m_Data.Tables["FAVORITE"];
            DataRow[] mine = favs.Rows.Cast<DataRow>().Where(r => Str(r["USR_ID"]) == id).ToArray();
            DataRow found = mine.FirstOrDefault(r => Str(r["MENU_ID"]) == menuId);
            if (mode == "1" && found == null)
            {
                favs.Rows.Add(id, menuId, (mine.Select(r => Convert.ToInt32(r["PRNNO"])).DefaultIfEmpty(-1).Max() + 1).ToString());
            }
            else if (mode == "2" && found != null)
            {
                favs.Rows.Remove(found);
            }
            return Table(Favorites(id));
        }

        // ADATA(MENU_ID, PRNNO) 의 순서로 즐겨찾기 순서를 바꾼다
        private ResultData SaveFavoriteMenuIndex(Dictionary<string, object> p, ResultData[] t)
        {
            string id = User(Param(p, "USR_ID"))["USR_ID"].ToString();
            DataTable order = t.Select(x => x.TableData).First(x => x != null && x.TableName == "ADATA");
            foreach (DataRow row in order.Rows)
            {
                foreach (DataRow fav in m_Data.Tables["FAVORITE"].Rows.Cast<DataRow>().Where(r => Str(r["USR_ID"]) == id && Str(r["MENU_ID"]) == Str(row["MENU_ID"])))
                {
                    fav["PRNNO"] = Str(row["PRNNO"]);
                }
            }
            return new ResultData();
        }
        #endregion

        #region 그리드 레이아웃/메일
        private DataRow[] Layouts(Dictionary<string, object> p, bool withView)
        {
            string ns = Param(p, "NAME_SPACE"), cls = Param(p, "CLASS_NM"), view = withView ? Param(p, "GRID_VIEW") : null;
            return m_Data.Tables["GRID_LAYOUT"].Rows.Cast<DataRow>()
                .Where(r => Str(r["NAME_SPACE"]) == ns && Str(r["CLASS_NM"]) == cls && (view == null || Str(r["GRID_VIEW"]) == view)).ToArray();
        }

        private ResultData GetGridLayout(Dictionary<string, object> p, ResultData[] t)
        {
            return Table(Rows("GRID_LAYOUT", Layouts(p, false)));
        }

        private ResultData SaveGridLayout(Dictionary<string, object> p, ResultData[] t)
        {
            DataRow row = Layouts(p, true).FirstOrDefault();
            if (row == null)
            {
                row = m_Data.Tables["GRID_LAYOUT"].Rows.Add(Param(p, "NAME_SPACE"), Param(p, "CLASS_NM"), Param(p, "GRID_VIEW"));
            }
            row["LAYOUT_DATA"] = Param(p, "LAYOUT_DATA");
            row["REG_ID"] = Param(p, "REG_ID", true);
            return new ResultData();
        }

        private ResultData DeleteGridLayout(Dictionary<string, object> p, ResultData[] t)
        {
            foreach (DataRow row in Layouts(p, true))
            {
                m_Data.Tables["GRID_LAYOUT"].Rows.Remove(row);
            }
            return new ResultData();
        }

        // 회사의 고객 메일 중 이름이나 주소에 SEARCH 가 들어간 것
        private ResultData GetCustEmailForm(Dictionary<string, object> p, ResultData[] t)
        {
            string comp = Param(p, "COMP_CD"), search = Param(p, "SEARCH", true);
            return Table(Rows("CUST_EMAIL", m_Data.Tables["CUST_EMAIL"].Rows.Cast<DataRow>().Where(r => Str(r["COMP_CD"]) == comp
                && (Str(r["CUST_NM"]).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0 || Str(r["EMAIL"]).IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0))));
        }
        #endregion

        #region 도움 함수
        private static string Param(Dictionary<string, object> p, string name, bool allowEmpty = false)
        {
            object value;
            if (!p.TryGetValue(name, out value) || (!allowEmpty && Str(value).Length == 0))
            {
                throw new Exception("파라미터가 없습니다: " + name);
            }
            return Str(value);
        }

        private static string Str(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString().Trim();
        }

        // 테이블 name 의 구조로 rows 만 담은 새 테이블
        private DataTable Rows(string name, IEnumerable<DataRow> rows)
        {
            DataTable table = m_Data.Tables[name].Clone();
            foreach (DataRow row in rows)
            {
                table.ImportRow(row);
            }
            return table;
        }

        private static ResultData Table(DataTable table)
        {
            return new ResultData { TableData = table };
        }

        private static ResultData Tables(params DataTable[] tables)
        {
            DataSet set = new DataSet("DATA");
            set.Tables.AddRange(tables);
            return new ResultData { DataList = set };
        }
        #endregion
    }
}
