/*
 * Conversion helpers that treat null, DBNull and whitespace-only values alike as empty, with the
 * other helpers built on isNull. SetLocalIPAddress records this PC's IPv4 and MAC address in
 * ConstClass, and SetLookup binds a DevExpress LookUpEdit to a table.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using DevExpress.XtraEditors;

namespace PublicLib
{
    /// <summary>
    /// 공통 유틸리티
    /// </summary>
    public static class UtilClass
    {
        // null, DBNull, 빈 문자열 여부
        public static bool isNull(object obj)
        {
            // Whitespace counts as empty, so a string of only spaces is treated as null.
            return obj == null || obj == DBNull.Value || obj.ToString().Trim().Length == 0;
        }

        public static string toStr(object obj, string def)
        {
            // Returns trimmed text; for example, " A1 " gives "A1".
            return isNull(obj) ? def : obj.ToString().Trim();
        }

        public static int toInt(object obj, int def)
        {
            int value;
            // Text that is not numeric or out of int range gives def; both "12a" and "99999999999"
            // return def.
            return !isNull(obj) && int.TryParse(obj.ToString().Trim(), out value) ? value : def;
        }

        public static bool isEqual(object a, object b)
        {
            // Both sides are trimmed and empty ones become "", so null equals "" and " x" equals
            // "x"; the comparison is case-sensitive.
            return toStr(a, "") == toStr(b, "");
        }

        // 이 PC 의 IPv4 주소와 그 네트워크 카드의 MAC 주소
        public static void SetLocalIPAddress()
        {
            // These defaults stay if no interface that is up and not loopback has an IPv4 address.
            ConstClass._IP = "127.0.0.1";
            ConstClass._MAC = "";
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }

                // Takes the first IPv4 address of the first such interface; interfaces without one
                // are skipped.
                var addr = nic.GetIPProperties().UnicastAddresses.FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
                if (addr != null)
                {
                    ConstClass._IP = addr.Address.ToString();
                    // The MAC comes from the same interface, as hex digits with no separators.
                    ConstClass._MAC = nic.GetPhysicalAddress().ToString();
                    return;
                }
            }
        }

        public static void SetLookup(LookUpEdit edit, DataTable table, string valueField, string displayField)
        {
            SetLookup(edit, table, valueField, displayField, false);
        }

        // keepValue: 목록을 바꾼 뒤에도 이미 넣어둔 값(예: 레지스트리의 사업장)을 선택해 둔다
        public static void SetLookup(LookUpEdit edit, DataTable table, string valueField, string displayField, bool keepValue)
        {
            // The current value is saved before the data source changes so that keepValue can
            // restore it; otherwise the selection is cleared.
            object value = edit.EditValue;
            edit.Properties.ValueMember = valueField;
            edit.Properties.DisplayMember = displayField;
            edit.Properties.DataSource = table;
            edit.EditValue = keepValue ? value : null;
        }
    }
}
