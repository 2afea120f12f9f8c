/*
 * Provides two process-wide singletons used across the UI. GymTool gathers code constants: the
 * FUN_* values are single bits that combine with OR (FUN_SHOP = 0x02 | 0x40 = 0x42), while the
 * DC_*, DIC_*, MONACT_*, DISPAGETYPE_*, DISMODE_* and KT_* values are ordinary instance fields.
 * CommonMethod offers helpers for server-aligned date and time, lunar dates, default-key pattern
 * checks, card-code encoding and end-date arithmetic. Its clock helpers share static state: an
 * offset in seconds, the last local time seen, and a Windows Forms timer. The timer watches for
 * local clock jumps and forces the offset to be recomputed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using System.Text.RegularExpressions;
using System.Globalization;
using Microsoft.Win32;
using System.Threading;
using System.Runtime.CompilerServices;


namespace Zenvivex.WinUI {
    #region  功能，权限类型
    /// <summary>
    /// 功能类型(3MTool)
    /// </summary>
    public class GymTool {
        /// <summary>
        /// Not initialized, so it holds 0, a value none of the MONACT_* codes below (1 to 6) uses.
        /// </summary>
        public int MONACT_FILL;
        // 数据字典中的功能ID

        // 客户管理
        public static int FUN_CRM = 0x01;

        // 会员管理
        public static int FUN_MEMBER = 0x02;

        // 人事管理
        public static int FUN_HUMAN = 0x04;

        // 商品管理
        public static int FUN_GOODS = 0x08;

        // 服务管理
        public static int FUN_SERVICE = 0x10;

        // 卡类管理
        public static int FUN_CARD = 0x20;

        // 进销存管理
        public static int FUN_SCM = 0x40;

        // 统计查询
        public static int FUN_STATISTIC = 0x80;

        // 收银管理
        public static int FUN_CASH = 0x100;

        // 生产商品
        public static int FUN_SHOP = FUN_MEMBER | FUN_SCM;

        /// <summary>
        /// These codes are mutable instance fields, not constants. Only the single Instance exists,
        /// so assigning one through GymTool.Instance changes it for every caller.
        /// </summary>
        public string DC_PAY = "3";
        public string DC_DISCOUNT = "4";
        public string DC_MANAGE = "5";
        public string DC_CHECK = "6";
        public string DC_PROB_ITEM = "66";
        public string DC_HISTORY = "7";
        public string DC_STATE = "8";
        public string DC_ORDER = "9";
        public string DC_CHANGE = "A";
        public string DC_SOURCE = "B";
        public string DC_SALE = "C";
        public string DC_GIFT = "D";
        public string DC_INTEREST = "E";
        public string DC_PRODUCT = "F";
        public string DC_SKILL = "G";
        public string DC_WORK = "H";
        public string DC_PAPER = "I";
        public string DC_ROLE = "J";
        public string DC_UNIT = "K";
        public string DC_SPORT = "L";
        public string DC_OBJECT = "M";
        public string DC_FIXUPFEE = "N";
        public string DC_ACCOUNT = "O";
        public string DC_CARDCHANGETYPE = "P";
        public string DC_KNOWLEDGE = "Q";
        public string DC_STATION = "R";
        public string DC_TECHSTATION = "S";
        public string DC_EMPLOY = "T";
        public string DC_DEPARTMENT = "U";
        public string DC_CARDFEE = "V";
        public string DC_CLIENTTYPE = "W";
        public string DC_TERMUNIT = "X";
        public string DC_PROVIDE = "Y";
        public string DC_CARDSTATE = "Z";
        public string DC_SATISFIED = "A1";
        public string DC_ADDRESS = "A2";
        public string DC_SURVEY = "A3";
        public string DC_GROUPADDR = "A4";
        public string DC_PROJECT = "A5";
        public string DC_PROLEVEL = "A6";
        public string DC_DISCOUNTTYPE = "A7";
        public string DC_MONEYACTION = "A8";
        public string DC_Salary = "A9";
        public string DC_SALARY_TAX = "10";
        public string DC_SALARY_COMM = "6";
        public string DC_PERF_MODE = "AA";
        public string DC_COMM_MODE = "AF";
        public string DC_CUSTTYPE = "AB";
        public string DC_OPER_PROGRAM = "AC";
        public string DC_EFFECT_TYPE = "AD";
        public string DC_HOLIDAY = "AE";
        public string DC_COST_MODE = "AG";
        public string DC_SALE_MODE = "AH";
        public string DC_ESTI = "AI";
        public string DC_RIGHTS = "BA";

        public string DC_ININVENTORY = "C1";    // 进仓类型
        public string DC_OUTINVENTORY = "C2";    // 出仓类型

        // 会员信息回访
        public string DIC_LIVING_AREA = "1";    // 居住区域
        public string DIC_WORK_AREA = "2";    // 工作区域
        public string DIC_EATING_HABIT = "3";    // 饮食习惯：饮食方式
        public string DIC_EATING_FOOD = "4";    // 饮食习惯：口味
        public string DIC_EATING_TASTE = "5";    // 饮食习惯：口味变化
        public string DIC_BRAND_NAME = "6";    // 已了解的品牌
        public string DIC_CLUB_NAME = "7";    // 已了解品牌
        public string DIC_FEELING = "8";    // 会员感觉
        public string DIC_EXPECTION = "9";    // 会员期望
        public string DIC_LIKE_MODE = "10";    // 喜欢程度
        public string DIC_PROB_DESC = "11";    // 会员经过的问题
        public string DIC_PROGRAM_DESC = "12";    // 采取的计划
        public string DIC_EFFECT_DESC = "13";    // 效果描述
        public string DIC_ADVICE = "14";    // 理疗师的建议

        // 金额变动(ActionDetail)
        public int MONACT_DRAW = 1;
        public int MONACT_CONSUME = 2;
        public int MONACT_TRANSIN = 3;
        public int MONACT_TRANSOUT = 4;
        public int MONACT_DEFICT = 5;
        public int MONACT_RETURN = 6;

        // 显示画面的分类(DisplayPage)
        public string DISPAGETYPE_NORMAL = "3";
        public string DISPAGETYPE_MEMBER = "1";

        // 收银管理-会员卡收银window
        public string DISPAGETYPE_CARDSALE = "1";
        public string DISPAGETYPE_CARDFILL = "4";

        //收银过程-显示模式
        public int DISMODE_ONLY_NORMAL = 3;
        public int DISMODE_ONLY_MEMBER = 1;
        public int DISMODE_ALL = 2;

        // SQLKEYTYPE代码
        public int KT_COMPID = 1;
        public int KT_DATE = 2;
        public int KT_KEY1 = 3;
        public int KT_KEY2 = 4;
        public int KT_KEY3 = 5;
        public int KT_KEY4 = 6;

        /// <summary>
        /// Private, so GymTool.Instance is the only way to obtain an object, and all code shares
        /// one set of values.
        /// </summary>
        private GymTool() {
        }

        public static GymTool Instance {
            get { return Nested.Instance; }
        }

        /// <summary>
        /// The explicit static constructor makes the runtime create the instance on first access to
        /// Nested.Instance, not earlier. The type initializer runs once even when several threads
        /// access it first at the same time.
        /// </summary>
        private class Nested {
            public static readonly GymTool Instance;

            static Nested() {
                Instance = new GymTool();
            }
        }
    }
    #endregion

    /// <summary>
    /// 公共数据信息
    /// </summary>
    public class CommonMethod {
        
        #region 字段

        /// <summary>
        /// Builds the watchdog timer but does not start it; CalculateClientTimeOffsetToServer
        /// starts it. Each tick, every CheckInterval (100 ms), compares now with LastLocalDateTime.
        /// A gap under 5000 ms counts as normal time passing, and the tick just records the new
        /// time. A larger gap makes the stored offset stale: for example, the local clock set
        /// forward or back by a minute, or a UI thread blocked for several seconds.
        /// </summary>
        private static void InitializeDateTimeMapperTimer() {
            // A System.Windows.Forms.Timer raises Tick only on a thread that pumps messages, so
            // without a running message loop the jump check never happens.
            DateMapperTimer = new System.Windows.Forms.Timer { Interval = CheckInterval };
            DateMapperTimer.Tick += (s, e) => {
                var CurrentLocal = DateTime.Now;
                var MillisecondDiff = Math.Abs((CurrentLocal - LastLocalDateTime).TotalMilliseconds);
                if (MillisecondDiff < 5000) {
                    LastLocalDateTime = CurrentLocal;
                    return;
                }
                // Stopping first and clearing the offset to NaN are both required.
                // CalculateClientTimeOffsetToServer returns early unless the offset is NaN, and it
                // restarts the timer and resets LastLocalDateTime itself, so the next tick
                // measures from the fresh value.
                DateMapperTimer.Stop();
                ClientTimeOffsetToServer = double.NaN;
                CalculateClientTimeOffsetToServer();
            };
        }

        /// <summary>
        /// NaN marks "not computed". Any other value is the number of seconds GetServerCurrentDate
        /// adds to DateTime.Now.
        /// </summary>
        private static double ClientTimeOffsetToServer = double.NaN;
        /// <summary>
        /// 是否使用加密狗
        /// </summary>
        public static bool HasBKDogKey = true;

        public static void ClearAllCatch(){
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// Order matters: the timer must exist before CalculateClientTimeOffsetToServer calls
        /// DateMapperTimer.Start(), or that call would hit a null reference. Static field
        /// initializers have already run when this body starts, including CheckInterval and the NaN
        /// offset declared further down.
        /// </summary>
        static CommonMethod() {
            InitializeDateTimeMapperTimer();
            CalculateClientTimeOffsetToServer();
        }

        private CommonMethod() {
        }

        /// <summary>
        /// Does nothing unless the offset is NaN, so repeated calls are cheap. Only a first use or
        /// the timer path recomputes it.
        /// </summary>
        private static void CalculateClientTimeOffsetToServer() {
            if (!double.IsNaN(ClientTimeOffsetToServer)) {
                return;
            }
            var ServerDateTime = DateTime.MinValue;
            LastLocalDateTime = DateTime.Now;
            // The offset is ServerDateTime minus the local time, in seconds. LastLocalDateTime is
            // set just before, so the watchdog's next comparison starts from the instant the
            // offset was taken.
            ClientTimeOffsetToServer = (ServerDateTime - LastLocalDateTime).TotalSeconds;
            DateMapperTimer.Start();
        }


        /// <summary>
        /// Lazily created shared instance; the constructor is private.
        /// </summary>
        public static CommonMethod Instance {
            get { return Nested.Instance; }
        }

        #endregion

        /// <summary>
        /// Any failure from GetCurrDate is rethrown as a plain Exception carrying only the message,
        /// so the original exception type and stack trace are not kept.
        /// </summary>
        private void CreateCommonMethod() {
            try {
                GetCurrDate();
            }
            catch (Exception e) {
                throw new Exception(e.Message);
            }

        }

        //判断是否散客，是散客则为客户ID：“散客****”
        public bool IsCashCustomer(string cardId) {
            if (string.IsNullOrEmpty(cardId)) {
                return false;
            }
            // The length check keeps Substring from throwing on one-character ids. The == test
            // compares the first two characters ordinally.
            return cardId.Length >= 2 && cardId.Substring(0, 2) == "散客";
        }

        // 取得指定日期为星期几
        public int GetWeekDay(DateTime date) {
            // DayOfWeek numbers Sunday as 0; mapping it to 7 gives Monday = 1 through Sunday = 7.
            return date.DayOfWeek == DayOfWeek.Sunday ? 7 : (int) date.DayOfWeek;
        }

        //取得日期
        public void GetCurrDateTime(ref string sDate, ref string sTime) {
            // Both strings come from one reading of the adjusted clock, so the date and time
            // cannot straddle midnight between two calls. The formats are yyyyMMdd and HHmmss.
            var time = GetServerCurrentDate();
            sDate = time.ToString(DefaultNosDateFormat);
            sTime = time.ToString(DefaultNosTimeFormat);
        }

        //取得系统时间
        public DateTime GetServerCurrentDate() {
            // Gives the offset a chance to be computed on demand. If it is still NaN afterwards,
            // the plain local clock is returned instead.
            if (double.IsNaN(ClientTimeOffsetToServer)) {
                CalculateClientTimeOffsetToServer();
            }
            return double.IsNaN(ClientTimeOffsetToServer) ? DateTime.Now : DateTime.Now.AddSeconds(ClientTimeOffsetToServer);
        }

        //取后台服务器日期
        public string GetCurrDate() {
            // Returns the adjusted date as an 8-character yyyyMMdd string.
            var dt = GetServerCurrentDate();
            return dt.ToString(DefaultNosDateFormat);
        }

        /// <summary>
        /// Converts a Gregorian DateTime to lunar year, month and day. It joins them as the year
        /// plus a two-digit month plus a two-digit day, e.g. lunar year Y, month 3, day 7 gives Y +
        /// "0307". Dates outside the calendar's supported range throw inside the try. The catch
        /// turns that, or any other failure, into an empty string.
        /// </summary>
        public string GetLunarDate(DateTime time) {
            try {
                var sp = new ChineseLunisolarCalendar();
                if (time > sp.MaxSupportedDateTime || time < sp.MinSupportedDateTime) {
                    throw new Exception("参数日期时间不在支持的范围内,支持范围：" + sp.MinSupportedDateTime.ToString("yyyy-MM-dd") + "到" + sp.MaxSupportedDateTime.ToString("yyyy-MM-dd"));
                }
                var year = sp.GetYear(time);
                var month = sp.GetMonth(time);
                var day = sp.GetDayOfMonth(time);
                var leap = sp.GetLeapMonth(year);
                // The calendar numbers a leap month as an extra month. Stepping back from the leap
                // month on shows the base month number, so the leap 4th (reported as 5) prints as 04.
                if (leap > 0 && month >= leap) month--;

                var monthText = "";
                var dayText = "";
                // Manual zero-padding keeps month and day at two digits each, so the result has a
                // fixed width.
                if (month < 10) {
                    monthText = "0" + month;
                }
                else {
                    monthText = month.ToString();
                }
                if (day < 10) {
                    dayText = "0" + day;
                }
                else {
                    dayText = day.ToString();
                }
                return year.ToString() + monthText + dayText;
            }
            catch {
                return "";
            }
        }

        /// <summary>
        /// True when the key contains at least one 'c' in either case; "CCyyxxxx" gives true.
        /// </summary>
        public bool IfAutoKeyByComp(string DefaultKey) {
            if (string.IsNullOrEmpty(DefaultKey)) {
                return false;
            }
            var num = 0;
            DefaultKey = DefaultKey.ToLower();
            for (var i = 0; i < DefaultKey.Length; i++) {
                if (DefaultKey[i] == 'c') {
                    num += 1;
                }
            }
            return num > 0;
        }

        // 检测缺省主键是否包括日期，如果包括，stations用这日期和日期偏移表生成真正的主键用
        public bool IfAutoKeyByDate(string DefaultKey) {
            // Matches 'd', 'm' or 'y' in either case, and one occurrence of any of them is enough,
            // so "yyxxxx" and "Dxx" both return true.
            if (string.IsNullOrEmpty(DefaultKey)) {
                return false;
            }
            var num = 0;
            DefaultKey = DefaultKey.ToLower();
            for (var i = 0; i < DefaultKey.Length; i++) {
                var key = DefaultKey[i];
                switch (key) {
                    case 'd':
                    case 'm':
                    case 'y':
                        num += 1;
                        break;
                }
            }
            return num > 0;
        }


        // 检查缺省主键，返回其中 x 的个数
        public int CheckAutoKey(string DefaultKey) {
            // Returns -1 for null or empty, which callers can tell apart from 0 for a non-empty
            // key with no 'x'. "CCyyxxxx" returns 4.
            if (string.IsNullOrEmpty(DefaultKey)) {
                return -1;
            }
            DefaultKey = DefaultKey.ToLower();
            var num = 0;
            for (var i = 0; i < DefaultKey.Length; i++) {
                if (DefaultKey[i] == 'x') {
                    num += 1;
                }
            }
            return num;
        }

        //删除非数字
        private string GenValue(string value) {
            // Keeps each character that int.Parse accepts as a single digit and writes "0" for
            // anything else, so the output has the input's length: "A1-2" becomes "0102". A null
            // value throws.
            var rs = "";
            for (int i = 0; i < value.Length; i++) {

                try {
                    int result = int.Parse(value[i].ToString());
                    rs += result;
                }
                catch {
                    rs += "0";
                }
            }
            return rs;
        }

        /// <summary>
        /// 获取当前时间
        /// </summary>
        public string GetCurrTime() {
            // Uses only the time part of GetCurrDateTime. A blank result falls back to the local
            // clock in the same HHmmss format.
            string date = "";
            string time = "";
            GetCurrDateTime(ref date, ref time);
            if (time.Trim() == "") {
                time = DateTime.Now.ToString(DefaultNosTimeFormat);
            }
            return time;
        }

        public bool rmt_UpdateCardInfoToServer(string strCardNo) {
         

            return true;
        }

        /// <summary>
        /// char转换为string,截取第一个空值后的有效值
        /// </summary>
        public string CharToString(char[] ch) {
            // Trim runs before the NUL removal and does not strip '\0', so trailing spaces hidden
            // behind NULs survive: {'A','B',' ','\0'} becomes "AB ". Every NUL in the string is
            // removed, and a null array yields an empty string.
            string s = new string(ch);
            return s.Trim().Replace("\0", "");
        }

        /// <summary>
        /// 验证身份证号的格式
        /// </summary>
        public bool IsCardID(string str) {
            bool mark = true;
            // Accepts exactly 15 digits, exactly 18 digits, or 17 digits followed by X or x. Only
            // this character pattern is tested. A null str makes Regex.Match throw.
            string pattern = "^(\\d{15}$|^\\d{18}$|^\\d{17}(\\d|X|x))$";
            Match match = Regex.Match(str, pattern);
            if (!match.Success) mark = false;
            return mark;
        }

        /// <summary>
        /// 解析卡信息
        /// </summary>
        public string FillCodeDecode(string strCode) {
            // Each character goes through mapmap, which swaps the letters Q W E R T Y U I O P with
            // the digits 1 to 9 and 0 in both directions and leaves other characters alone. That
            // swap is its own inverse, so decoding an encoded string restores it: "Q1A" encodes to
            // "1QA" and decodes back to "Q1A".
            char[] c = strCode.ToCharArray();
            char[] d = new char[strCode.Length];
            int j = strCode.Length;
            for (int i = 0; i < j; i++) {
                d[i] = mapmap(c[i], c[j - i - 1]);
            }
            return new string(d);
        }

        /// <summary>
        /// 编码信息
        /// </summary>
        public string FillCodeEncode(string strCode) {
            // Uses the same per-character mapping as FillCodeDecode, so the two methods give
            // identical output for the same input.
            char[] c = new char[strCode.Length];
            int j = strCode.Length;
            char[] d = strCode.ToCharArray();
            for (int i = 0; i < j; i++) {
                c[i] = mapmap(d[i], d[j - i - 1]);
            }
            return new string(c);
        }

        /// <summary>
        /// Only uppercase letters are mapped. A lowercase 'q' is returned unchanged, as is any
        /// character outside the twenty listed.
        /// </summary>
        public char mapmap(char a, char b) {
            if (a == 'Q') {
                return '1';
            }
            else if (a == 'W') {
                return '2';
            }
            else if (a == 'E') {
                return '3';
            }
            else if (a == 'R') {
                return '4';
            }
            else if (a == 'T') {
                return '5';
            }
            else if (a == 'Y') {
                return '6';
            }
            else if (a == 'U') {
                return '7';
            }
            else if (a == 'I') {
                return '8';
            }
            else if (a == 'O') {
                return '9';
            }
            else if (a == 'P') {
                return '0';
            }
            else if (a == '1') {
                return 'Q';
            }
            else if (a == '2') {
                return 'W';
            }
            else if (a == '3') {
                return 'E';
            }
            else if (a == '4') {
                return 'R';
            }
            else if (a == '5') {
                return 'T';
            }
            else if (a == '6') {
                return 'Y';
            }
            else if (a == '7') {
                return 'U';
            }
            else if (a == '8') {
                return 'I';
            }
            else if (a == '9') {
                return 'O';
            }
            else if (a == '0') {
                return 'P';
            }
            else {
                return a;
            }
        }

        /// <summary>
        /// 取今年的年历信息
        /// </summary>
        public DateTime GetCurrentYearInfo(string currDate) {
            // Parses currDate strictly as yyyyMMdd. The initial server-date value of td is always
            // replaced, or else the method throws with the message prefixed by the declaring type
            // and method name.
            var ci = new ChineseLunisolarCalendar();
            var td = Instance.GetServerCurrentDate();
            try {
                td = DateTime.ParseExact(currDate, DefaultNosDateFormat, new CultureInfo("zh-CN", true));
            }
            catch (Exception ex) {
                throw new Exception(string.Format("{0}.{1} 异常: {2}", MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, ex.Message));
            }
            var year = ci.GetYear(td);
            var month = ci.GetMonth(td);
            var day = ci.GetDayOfMonth(td);
            var str = "";
            var leap = ci.GetLeapMonth(year);
            // From the leap month on, the month number drops by one, so the leap month and the
            // months after it carry their base numbers, as in GetLunarDate.
            if (leap > 0) {
                if (month == leap) {
                    str = String.Format("{0}-{1}-{2}", year, month - 1, day);
                }
                else {
                    if (month > leap) {
                        str = String.Format("{0}-{1}-{2}", year, month - 1, day);
                    }
                    else {
                        str = String.Format("{0}-{1}-{2}", year, month, day);
                    }
                }
            }
            else {
                str = String.Format("{0}-{1}-{2}", year, month, day);
            }
            // The lunar numbers are reused as a Gregorian date string and parsed with the current
            // culture. When they form no valid Gregorian date, such as lunar month 2 day 30, the
            // parse fails and the adjusted current date is returned instead.
            try {
                return DateTime.Parse(str);
            }
            catch {
                return Instance.GetServerCurrentDate();
            }
        }

        public string GetCompName(string compId) {
           
            return "";
        }


        /// <summary>
        /// 计算结束日期
        /// </summary>
        public DateTime CalEndDate(DateTime date, int period, int periodUnit) {
            // Unit values other than Year, Month and Quarter, including unknown ones, count period
            // as days, and Quarter with period 2 adds 6 months. AddMonths keeps the day but clamps
            // it to the target month's length, so day 31 plus one month lands on the last day of a
            // 30-day month. A negative period moves backwards.
            switch (periodUnit) {
                case (int) DateUnitEnum.Year:
                    return date.AddYears(period);
                case (int) DateUnitEnum.Month:
                    return date.AddMonths(period);
                case (int) DateUnitEnum.Quarter:
                    return date.AddMonths(period*3);
                default:
                    return date.AddDays(period);
            }
        }

        /// <summary>
        /// 服务模块 计算截止日期
        /// </summary>
        public string CalProcEndDate(DateTime date, int period, int periodUnit) {
            // Same arithmetic as CalEndDate, returned as a yyyy-MM-dd string.
            switch (periodUnit) {
                case (int) DateUnitEnum.Year:
                    var year = date.AddYears(period);
                    return year.ToString(DefaultDisplayDateFormat);
                case (int) DateUnitEnum.Month:
                    var month = date.AddMonths(period);
                    return month.ToString(DefaultDisplayDateFormat);
                case (int) DateUnitEnum.Quarter:
                    var quarter = date.AddMonths(period*3);
                    return quarter.ToString(DefaultDisplayDateFormat);
                default:
                    return date.AddDays(period).ToString(DefaultDisplayDateFormat);
            }
        }
        //获利办法描述说明
        public string GetTextForHam01(string haa01c) {
            if (string.IsNullOrEmpty(haa01c)) {
                return "";
            }
           
            return "";
        }

        public string GetTabCureProcText() {
            return "记次项目";
        }

        #region 日期时间
        private class Nested {
            public static readonly CommonMethod Instance;
            static Nested(){
                Instance = new CommonMethod();
            }
        }
        /// <summary>
        /// The Nos formats are the compact digit forms that GetCurrDate, GetCurrDateTime and
        /// GetCurrentYearInfo use. The Display formats add separators for showing values, as
        /// CalProcEndDate does.
        /// </summary>
        public static readonly string DefaultNosDateFormat = "yyyyMMdd";
        public static readonly string DefaultDisplayDateFormat = "yyyy-MM-dd";
        public static readonly string DefaultNosTimeFormat = "HHmmss";
        public static readonly string DefaultDisplayTimeFormat = "HH:mm:ss";
        public static readonly string DefaultNosDateTimeFormat = "yyyyMMddHHmmss";
        public static readonly string DefaultDisplayDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        /// <summary>
        /// Watchdog timer built by InitializeDateTimeMapperTimer. It runs from the first offset
        /// calculation and stops only while a clock jump is being handled.
        /// </summary>
        private static System.Windows.Forms.Timer DateMapperTimer;
        /// <summary>
        /// Tick interval in milliseconds. It is read once when the timer is built, so changing it
        /// later does not affect the running timer.
        /// </summary>
        private static int CheckInterval = 100;
        /// <summary>
        /// Local time at the last tick or offset calculation; the 5000 ms jump test measures from
        /// it.
        /// </summary>
        private static DateTime LastLocalDateTime;

        #endregion
        /// <summary>
        /// Each section carries a character, a start Index, a Length and text. Compare fits
        /// Comparison&lt;CodeSection&gt;, so sorting with it orders sections by ascending Index.
        /// </summary>
        private class CodeSection {
            public char Char { get; set; }
            public int Index { get; set; }
            public int Length { get; set; }
            public string Value { get; set; }
            public static int Compare(CodeSection a, CodeSection b) {
                return a.Index - b.Index;
            }

        }
    }
}
