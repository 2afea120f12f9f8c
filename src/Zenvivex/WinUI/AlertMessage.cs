/*
 * Gathers the prompt, warning and confirmation texts shown to users as public const string members
 * of one class, with no methods and no state that changes. C# constants are implicitly static, so
 * callers read them through the type name and never through an instance. Their values are copied
 * into each compiled caller at build time, so an edited text only reaches another assembly after
 * that assembly is rebuilt. Some texts are complete sentences, while others are composite format
 * strings whose numbered placeholders such as {0} and {1} must be filled, for example with
 * string.Format, before display. A few texts begin or end with spaces, and one contains \r\n, and
 * these become part of what is displayed. The numeric suffixes in the names serve only as
 * identifiers and skip many values, so neighbouring names need not differ by one.
 */
namespace Zenvivex.WinUI
{
    /// <summary>
    /// 文本消息常量定义类，统一管理所有用户提示信息
    /// 功能：定义系统中所有需要显示给用户的文本消息，包括错误提示、警告信息、操作确认等
    /// 作用：便于统一管理和修改提示信息
    /// </summary>
    public class AlertMessage
    {
        // ======================== 操作确认消息 ========================
        /// <summary>删除确认提示：您是否确定删除该笔资料</summary>
        public const string MESSAGE_1 = "您是否确定删除该笔资料";
        
        // ======================== 复核相关消息 ========================
        /// <summary>复核操作提示</summary>
        public const string MESSAGE_5 = "复核";
        /// <summary>取消复核操作提示</summary>
        public const string MESSAGE_6 = "取消复核";
        
        /// <summary>键值重复提示：键值{0}重复</summary>
        public const string MESSAGE_14 = "键值{0}重复";
        
        /// <summary>资料不存在提示：资料不存在</summary>
        public const string MESSAGE_28 = "资料不存在";
        
        /// <summary>升级会员卡需要选择类别提示</summary>
        public const string MESSAGE_31 = "请先选择需要升级的会员卡类别(选择升级会员并选择类别)";
        
        /// <summary>操作完成提示：已经完成所您要求执行的任务</summary>
        public const string MESSAGE_37 = "已经完成所您要求执行的任务";
        
        /// <summary>手机号码格式验证提示</summary>
        public const string MESSAGE_41 = "国内手机号码必须为11位";
        
        /// <summary>会员卡类别不存在提示</summary>
        public const string MESSAGE_42 = "会员卡类别{0}不存在，请到会员卡类别设定中检查";
        
        /// <summary>IC卡操作提示：请放上IC卡重试（是/否确认）</summary>
        public const string MESSAGE_43 = "请放上IC卡重试。是(已经放上IC卡) 否(放弃本次操作)";
        
        /// <summary>销售单删除限制提示</summary>
        public const string MESSAGE_44 = "本销售单的会员卡已经消费过,不允许删除，若要删除请先删除其收银单";
        
        /// <summary>离店结账限制提示</summary>
        public const string MESSAGE_45 = "在出店中已经结账,若要修改或删除，必须先到出店作业中取消结案";
        
        /// <summary>项目产品次数不足提示</summary>
        public const string MESSAGE_47 = "该卡所购买的套餐中，项目或产品{0}的剩余次数不够！";
        
        /// <summary>套餐中无对应项目提示</summary>
        public const string MESSAGE_48 = "该卡所购买的套餐中，没有项目或产品{0}";
        
        /// <summary>现金账户特殊用途提示</summary>
        public const string MESSAGE_52 = "999现金账户只作为设定现金折扣之用,不能在此选择此账户";
        
        /// <summary>折扣设定限制提示</summary>
        public const string MESSAGE_53 = "您已经在折扣设定中设定了本会员卡此账户是不允许消费此类项目/产品的";
        
        /// <summary>密码修改成功提示</summary>
        public const string MESSAGE_54 = "{0}密码修改成功！";
        
        /// <summary>还款金额超额提示</summary>
        public const string MESSAGE_55 = "帐户{0}欠款金额是{1}，还款金额{2}超过了欠款额！";
        /// <summary>单日未复核单据警告提示</summary>
        public const string MESSAGE_56 = "当前日期范围内有类型为{0}的单据{1}张未复核，请先检查并复核！";
        /// <summary>多公司单日未复核单据警告提示</summary>
        public const string MESSAGE_57 = "当前日期范围内有类型为{0}的单据{1}张未复核，{2}，请先检查并复核！";
        
        /// <summary>保证金支持提示</summary>
        public const string MESSAGE_61 = "请先确定与此卡关联的会员,否则无法取用会员保证金";
        
        /// <summary>套餐套餐类型限制提示</summary>
        public const string MESSAGE_63 = "不能用套餐来买卡或充值";
        
        /// <summary>会员卡升级提示</summary>
        public const string MESSAGE_68 = "累计买卡金额达到升级标准故本卡已经升级到类别{0}，本次升级的级数是{1}级！";
        
        /// <summary>折扣设置限制提示</summary>
        public const string MESSAGE_70 = "不允许当前的折扣低于系统设置的最低折扣";
        
        /// <summary>默认折扣设置错误提示</summary>
        public const string MESSAGE_71 = "系统设置可能有误,因为设置的默认折扣为零";
        
        /// <summary>审核调整限制提示</summary>
        public const string MESSAGE_72 = "当前日已经确认审核，不允许再调整";
        
        /// <summary>体验项目限制提示</summary>
        public const string MESSAGE_73 = " 抱歉该项目不参与体验项目";
        
        /// <summary>体验项目次数限制提示</summary>
        public const string MESSAGE_75 = "该客户在今天之前已经做过{0}次体验项目了！";
        
        /// <summary>删除确认提示（全公司单据）</summary>
        public const string MESSAGE_76 = "您确定要删除本公司所有未复核的单据吗";
        
        /// <summary>公司归属单据限制提示</summary>
        public const string MESSAGE_77 = "本单据是公司 {0} 之单据，只允许在其归属公司复核或取消复核！";
        
        /// <summary>公司归属删除限制提示</summary>
        public const string MESSAGE_78 = "本单据是公司{0}之单据,只允许在其归属公司删除或修改！";
        
        /// <summary>年龄验证提示（推广客户）</summary>
        public const string MESSAGE_80 = "会员{0}实际年龄{1}不在有效推广客户规则内";
        
        /// <summary>保证金余额验证提示</summary>
        public const string MESSAGE_81 = "取用保证金超过了未取用的保证金,请检查";
        
        /// <summary>经理权限验证提示（无权限）</summary>
        public const string MESSAGE_82 = "本员工{0}没有经理确认的权限！";
        
        /// <summary>经理权限验证提示（密码错误）</summary>
        public const string MESSAGE_83 = "本员工{0}没有经理确认的权限或确认密码错误！";
                
        /// <summary>支付方式验证提示（保证金）</summary>
        public const string MESSAGE_89 = "没有取用保证金,不能用支付方式保证金支付";
        
        /// <summary>会员卡升级需求提示</summary>
        public const string MESSAGE_90 = "需要升级到此类别,需要再购买金额为{0}，本次升级的级数是{1}级，已经购买的金额为{2}！";
        
        /// <summary>业绩分享权限验证提示</summary>
        public const string MESSAGE_92 = "您无权修改本单据的业绩分享比率,已经超过您所能修改的日期范围";
        
        /// <summary>套餐项目验证提示</summary>
        public const string MESSAGE_95 = "套餐至少设置一个项目或一个产品";
        
        /// <summary>疗程开单数量限制提示</summary>
        public const string MESSAGE_96 = "疗程开单数量{0}不能大于卡的剩余疗程次数{1}！";
        
        /// <summary>产品赠送权限验证提示</summary>
        public const string MESSAGE_97 = "产品{0}在产品资料中设置为不可赠送！";
        
        /// <summary>旧卡抵卡金额验证提示</summary>
        public const string MESSAGE_98 = "前期卡抵卡金额不能高于现有价格{0}的{1}！";
        
        /// <summary>密码验证提示（密码错误）</summary>
        public const string MESSAGE_102 = "密码不正确,请再次输入";
        
        /// <summary>公司代码验证提示（公司不正确）</summary>
        public const string MESSAGE_104 = "非法使用者,公司输入不正确, 请再次输入";
        
        /// <summary>会员卡密码验证提示（密码不可为空）</summary>
        public const string MESSAGE_105 = "密码不可以为空，会员卡必须设置密码";
        
        /// <summary>会员编号更新确认提示</summary>
        public const string MESSAGE_106 = "您确定要把会员卡{0}的会员编号与卡号保持一致吗！";
        
        /// <summary>会员资料修改时间限制提示</summary>
        public const string MESSAGE_107 = "已经超过了系统设定的修改时间范围,禁止修改会员资料";
        
        /// <summary>项目购买次数限制提示</summary>
        public const string MESSAGE_108 = "已经购买本项目{0}而且还大于等于{1}次不允许再次购买！";
        
        /// <summary>删除指定单据确认提示</summary>
        public const string MESSAGE_113 = "您确定要删除当前指定的单据吗(只是简单删除单据,不调整相关的数据)";
        
        /// <summary>删除全公司开账资料确认提示</summary>
        public const string MESSAGE_115 = "您确定要删除本公司所有开账资料吗";
        
        /// <summary>强制更改会员卡类别代码确认提示</summary>
        public const string MESSAGE_116 = "您确定要强行更改指定范围的会员卡的类别代码吗？";
        
        /// <summary>修改单据日期确认提示</summary>
        public const string MESSAGE_119 = "您确定要修改指定单据的日期吗？";
        
        /// <summary>取款单据欠款权限提示</summary>
        public const string MESSAGE_120 = "您无权限进行取款或单独做欠款的单据";
                
        // ======================== 主数据验证消息 ========================
        /// <summary>产品编号不存在提示</summary>
        public const string MESSAGE_1019 = "该产品编号不存在！";
        
        /// <summary>存档失败通用提示</summary>
        public const string MESSAGE_1033 = "存档失败！";
        
        /// <summary>删除确认提示（批量操作）</summary>
        public const string MESSAGE_1053 = "确定要删除这些资料吗?删除后将无法恢复";
        
        /// <summary>数据存档异常提示</summary>
        public const string MESSAGE_2001 = "数据存档出现异常, 请与系统管理员联系！";
        
        /// <summary>会员卡资料不存在提示</summary>
        public const string MESSAGE_2002 = "该会员卡资料{0}不存在！";
        
        /// <summary>会员卡使用中提示</summary>
        public const string MESSAGE_2003 = "该会员卡已经在使用中！";
        
        /// <summary>员工编号不存在提示</summary>
        public const string MESSAGE_2009 = "该员工{0}不存在！";
        
        /// <summary>资料常用设定不存在提示</summary>
        public const string MESSAGE_2019 = "该资料{0}在常用资料设定中不存在！";
        
        /// <summary>项目编号不存在提示</summary>
        public const string MESSAGE_2023 = " 该项目编号不存在！";
        
        /// <summary>产品编号不存在提示（详细）</summary>
        public const string MESSAGE_2026 = " 该产品编号{0}不存在！";
        
        /// <summary>使用者不存在提示</summary>
        public const string MESSAGE_2027 = " 该使用者不存在！";
        
        /// <summary>会员编号不存在提示</summary>
        public const string MESSAGE_2029 = " 该会员编号不存在！";
        
        /// <summary>入院限制提示（状态不正确）</summary>
        public const string MESSAGE_2034 = " 抱歉，该卡状态是{0}，不允许入院消费！ ";
        
        /// <summary>入院限制提示（已过期）</summary>
        public const string MESSAGE_2035 = " 抱歉,该卡已过期不允许入院消费！ ";
        
        /// <summary>折扣范围验证提示</summary>
        public const string MESSAGE_2043 = " 折扣范围不能大于 1 ！";
        
        /// <summary>重复入院限制提示</summary>
        public const string MESSAGE_2045 = " 该会员卡+子标志号已经登记入院了,不能重复入院！";
        
        /// <summary>账户余额警告提示</summary>
        public const string MESSAGE_2055 = " 该会员的账户余额已经低于安全余额，请充值";
        
        /// <summary>剩余次数不足警告提示</summary>
        public const string MESSAGE_2059 = " 该会员卡的剩余次数不足，只剩下{0}次！";
        
        /// <summary>支付金额验证提示</summary>
        public const string MESSAGE_2069 = " 客户支付的金额不平，不能结帐！应付{0}，实付{1}";
        
        /// <summary>会员卡号必填提示</summary>
        public const string MESSAGE_2071 = " 请先输入会员卡号!";
        
        /// <summary>重复入院提示（覆盖方式）</summary>
        public const string MESSAGE_2074 = " 该会员卡已经登记入院了,不能重复入院！";
        
        /// <summary>账户余额低于安全余额警告（详细）</summary>
        public const string MESSAGE_2088 = " 该会员的储值账户余额{0}已经低于安全余额{1}，请充值！";
        
        /// <summary>折扣范围限制提示</summary>
        public const string MESSAGE_2102 = "折让值必须在0至1之间！";
        
        /// <summary>会员卡复核状态提示</summary>
        public const string MESSAGE_2104 = "会员卡业已开卡，不得取消复核！";
        
        /// <summary>复核后修改限制提示</summary>
        public const string MESSAGE_2105 = "资料已复核，不可修改！";
        
        /// <summary>会员卡主档验证提示</summary>
        public const string MESSAGE_2106 = "请将主档中的必输栏位填写完后再载入相关的收费明细！";
        
        /// <summary>日期范围验证提示</summary>
        public const string MESSAGE_2108 = "起始日期不得大于截止日期！";
        
        /// <summary>会员卡保留日期验证提示</summary>
        public const string MESSAGE_2109 = "保留起始日期不得大于会员卡原截止日期！";
        
        /// <summary>退卡日期验证提示</summary>
        public const string MESSAGE_2111 = "退卡日期不得大于会员卡截止日期！";
        
        /// <summary>薪资计算防重复提示</summary>
        public const string MESSAGE_2113 = "您已计算完薪资，不得再次计算！";
        
        /// <summary>会员卡转让日期验证提示</summary>
        public const string MESSAGE_2116 = "起始日期不得小于登记日期！";
        
        /// <summary>会员卡转让日期验证提示（截止日期）</summary>
        public const string MESSAGE_2117 = "转让日期不得大于截止日期！";
        
        /// <summary>会员卡不可用提示</summary>
        public const string MESSAGE_2118 = "该会员卡已经{0}，不可使用！";
        
        /// <summary>复核后调整限制提示（重复）</summary>
        public const string MESSAGE_2119 = "对不起，该单号已复核，不可再调整！";
        
        /// <summary>会员卡类型验证提示</summary>
        public const string MESSAGE_2121 = "对不起，该卡与原卡非同类型，不可使用！";
        
        /// <summary>会员卡类型验证提示（原卡号）</summary>
        public const string MESSAGE_2122 = "对不起，请先填写原卡卡号！";
        
        /// <summary>会员卡新旧价格验证提示</summary>
        public const string MESSAGE_2124 = "对不起，新卡不得低于原卡价格！";
        /// <summary>会员卡号不可为空提示</summary>
        public const string MESSAGE_2125 = "会员卡号不得为空！";
        /// <summary>新密码必填提示</summary>
        public const string MESSAGE_2127 = "新密码输入不得为空！";
        /// <summary>确认密码必填提示</summary>
        public const string MESSAGE_2128 = "确认密码输入不得为空！";
        /// <summary>旧密码错误提示</summary>
        public const string MESSAGE_2129 = "旧密码不正确，请重新输入！";
        /// <summary>密码确认不一致提示</summary>
        public const string MESSAGE_2130 = "确认密码与新密码不一致，请重新输入！";
        /// <summary>密码修改成功提示</summary>
        public const string MESSAGE_2131 = "密码修改成功！";
        /// <summary>会员卡类型不可操作提示</summary>
        public const string MESSAGE_2133 = "对不起，该类别会员卡不可{0}！";
        /// <summary>会员卡保留日期超限提示</summary>
        public const string MESSAGE_2134 = "对不起，保留期限最大不可超出{0}天！";
        /// <summary>支付金额与应收金额不等提示</summary>
        public const string MESSAGE_2136 = "对不起，用户已支付金额与系统应收金额不等，不可复核，请修改！";
        /// <summary>单据必须含有会员卡提示</summary>
        public const string MESSAGE_2137 = "至少要在表格中填入一张会员卡，否则单据无效！";
        /// <summary>会员卡状态验证提示</summary>
        public const string MESSAGE_2138 = "对不起，会员卡状态不对，不可使用！";
        /// <summary>会员编号重复提示</summary>
        public const string MESSAGE_2141 = "对不起，新会员编号不得与原会员编号重复，请修改！";
        /// <summary>转让日期超限提示</summary>
        public const string MESSAGE_2142 = "对不起，转让日期不得超过会员卡截止日期！";
        /// <summary>保留开始日期验证提示</summary>
        public const string MESSAGE_2145 = "保留开始日不得小于异动日期！";
        /// <summary>保留日期验证提示</summary>
        public const string MESSAGE_2154 = "对不起,保留日期区间与以前的保留日期区间有冲突,请检查！";
        
        /// <summary>会员卡保留期限提示</summary>
        public const string MESSAGE_2160 = "该会员卡已过期，请确认是再使用！";
        /// <summary>会员卡保留期限提示（保留期内）</summary>
        public const string MESSAGE_2161 = "该会员卡还在保留期内,请确认需要入院！";
        /// <summary>仓库管理验证提示</summary>
        public const string MESSAGE_2201 = "仓库资料不存在！";
        /// <summary>入院记录查询提示</summary>
        public const string MESSAGE_2204 = "该会员卡{0}在入店记录中没有找到！";
        /// <summary>单据金额验证提示</summary>
        public const string MESSAGE_2208 = "金额不可以小于等于0！";
        /// <summary>会员记录查询提示</summary>
        public const string MESSAGE_2211 = "未找到对应的客户会员资料！";
        /// <summary>会员卡未入院验证提示</summary>
        public const string MESSAGE_2212 = "该会员卡没有登记入院！";
        /// <summary>会员卡已入院验证提示</summary>
        public const string MESSAGE_2213 = "该会员卡已经登记入院了！";
        /// <summary>固有资料删除限制提示</summary>
        public const string MESSAGE_2228 = "系统固有资料不可以删除！";
        /// <summary>有效期验证提示</summary>
        public const string MESSAGE_2229 = "有效期限不允许小于零！";
        /// <summary>价格验证提示</summary>
        public const string MESSAGE_2230 = "标准售价不允许小于零！";
        /// <summary>价格验证提示（优惠价格）</summary>
        public const string MESSAGE_2231 = "优惠售价不允许小于零！";
        /// <summary>金额验证提示</summary>
        public const string MESSAGE_2232 = "{0}不允许小于零！";
        /// <summary>会员卡类别删除限制提示</summary>
        public const string MESSAGE_2233 = "已经存在该类别会员卡，不允许删除！";
        /// <summary>会员卡过期验证提示</summary>
        public const string MESSAGE_2236 = "该会员卡已经过期！";
        /// <summary>会员卡即将到期提示</summary>
        public const string MESSAGE_2237 = "该会员卡还有{0}天到期！";
        /// <summary>密码错误限制提示</summary>
        public const string MESSAGE_2238 = "您的密码输错三次，请您与相关的管理处联系！";
        /// <summary>帐户验证提示</summary>
        public const string MESSAGE_2244 = "该会员卡没有相关的账户！";
        /// <summary>赠券入院提示</summary>
        public const string MESSAGE_2245 = "该客户是赠券入院没有相关的账户！";
        /// <summary>会员卡号修改警告提示</summary>
        public const string MESSAGE_2251 = "一旦修改了会员卡号，已有的明细资料将被删除！";
        /// <summary>支付金额验证提示</summary>
        public const string MESSAGE_2255 = "已支付金额{0}不等于应付总金额{1}不可以存档！";
        /// <summary>消费明细验证提示</summary>
        public const string MESSAGE_2258 = "请输入您的消费资料，否则单据无效！";
        /// <summary>会员卡已出院验证提示</summary>
        public const string MESSAGE_2259 = "您的会员卡{0}已经出院结帐(入院单号{1})，但系统将继续保存此收银单！";
        /// <summary>账户余额不足提示</summary>
        public const string MESSAGE_2260 = "您的账户余额不足(余额只有{0}，本次消费{1})，不允许结账！";
        /// <summary>角色权限验证提示</summary>
        public const string MESSAGE_2262 = "该角色的使用者资料已经存在，不允许删除！";
        /// <summary>库存验证提示</summary>
        public const string MESSAGE_2266 = "{0}仓库：{1}中已经没有产品：{2}的库存！";
        /// <summary>库存验证提示（库存不足）</summary>
        public const string MESSAGE_2267 = "{0}仓库：{1}中产品：{2}的库存量为{3}，购买量为{4}，库存量不足！";
        /// <summary>赠券入院提示</summary>
        public const string MESSAGE_2268 = "该会员卡是赠券入院！";
        /// <summary>支付方式验证提示</summary>
        public const string MESSAGE_2270 = "系统不允许使用该支付方式！";
        /// <summary>支付方式验证提示（散客）</summary>
        public const string MESSAGE_2271 = "散客不允许这种付款方式！";
        
        /// <summary>数量验证提示</summary>
        public const string MESSAGE_2300 = "数量不可小于等于零！";
        /// <summary>输入验证提示</summary>
        public const string MESSAGE_2301 = "金额需大于零！";
        /// <summary>复核后修改限制提示（重复）</summary>
        public const string MESSAGE_2306 = "已经复核，不可修改！";
        /// <summary>会员卡账户删除限制提示</summary>
        public const string MESSAGE_2311 = "该会员卡账户已存在异动历史，不能删除！";
        /// <summary>会员卡删除限制提示</summary>
        public const string MESSAGE_2312 = "该会员卡已销售，不能删除！";
        /// <summary>客户删除限制提示</summary>
        public const string MESSAGE_2319 = "该客户存在消费历史，不能删除！";
        /// <summary>会员卡号验证提示</summary>
        public const string MESSAGE_2321 = "会员卡号输入不能为空！";
        /// <summary>会员卡号验证提示（范围）</summary>
        public const string MESSAGE_2322 = "起始卡号不能小于截止卡号！";
        /// <summary>会员卡类别验证提示</summary>
        public const string MESSAGE_2323 = "会员卡类别输入不能为空！";
        /// <summary>账户取款余额不足提示</summary>
        public const string MESSAGE_2329 = "您的账户余额不足，账户{0}只有{1}，但您希望取出{2}！";
        /// <summary>会员卡选择验证提示</summary>
        public const string MESSAGE_2330 = "请先选择一个会员卡号！";
        /// <summary>库存不足提示</summary>
        public const string MESSAGE_2332 = "该产品的库存量不足！";
        /// <summary>使用者代号验证提示</summary>
        public const string MESSAGE_2336 = "请输入使用者代号！";
        /// <summary>单据类别验证提示</summary>
        public const string MESSAGE_2337 = "请输入单据类别！";
        /// <summary>重复入院询问提示</summary>
        public const string MESSAGE_2341 = "该会员已经入院！是否需要取消上次入院，重新入院？";
        /// <summary>欠款提示</summary>
        public const string MESSAGE_2342 = "该会员卡还欠款：{0}，欠款负责人：{1}！";
        /// <summary>项目服务验证提示</summary>
        public const string MESSAGE_2343 = "该项目在服务项目中不存在，请核对！";
        /// <summary>卡号半角符号输入提示</summary>
        public const string MESSAGE_2344 = "卡号中若有?或;号，请输入半角符号！";
        /// <summary>业绩分享比率验证提示</summary>
        public const string MESSAGE_2345 = "分享比率之和必须为1(100%)！";
        /// <summary>IC卡金额不一致提示</summary>
        public const string MESSAGE_2346 = "从IC卡读取的金额{0}与系统中的金额{1}不相等，是否要继续？";
        /// <summary>IC卡操作提示（读取失败）</summary>
        public const string MESSAGE_2347 = "IC卡读错误";
        /// <summary>IC卡操作提示（写入失败）</summary>
        public const string MESSAGE_2348 = "IC卡写错误";
        /// <summary>IC卡密码错误提示</summary>
        public const string MESSAGE_2350 = "IC卡密码错误，请联系Contoso查看密码配置是否正确！";
        /// <summary>IC卡单次消费限额提示</summary>
        public const string MESSAGE_2351 = "单次消费不能超过10000元";
        /// <summary>数据库切换警告提示</summary>
        public const string MESSAGE_2353 = "请不要轻易切换数据库，S3NOS为正式营业用数据库，\r\nS3NOSDEMO为学习用的数据库，您确定需要切换吗！";
        /// <summary>注册码格式验证提示</summary>
        public const string MESSAGE_2354 = "不正确的注册码格式,正确的注册码应该是XXXX-9XXX-9XXX-9XXX！";
        /// <summary>IC卡欠款提示</summary>
        public const string MESSAGE_2355 = "本IC卡有欠款，是否要继续？";
        /// <summary>IC卡金额验证提示</summary>
        public const string MESSAGE_2362 = "本卡当天没有此金额的销卡记录，不允许记帐";
        /// <summary>IC卡金额验证提示（重复）</summary>
        public const string MESSAGE_2363 = "本卡当天销卡金额与您输入的消费金额不相等，不允许记帐";
        /// <summary>IC卡消费金额验证提示</summary>
        public const string MESSAGE_2364 = "消费金额不能超过IC卡的余额";
        /// <summary>销卡金额输入超时提示</summary>
        public const string MESSAGE_2367 = "已经等待太久但是您没有输入消费的金额，请重新销卡！";
        /// <summary>还款金额验证提示</summary>
        public const string MESSAGE_2369 = "还款不能大于欠款金额！";
        /// <summary>指定资料验证提示</summary>
        public const string MESSAGE_2371 = "当前输入资料可能已经存在，请检查资料：{0}！";
        /// <summary>时间验证提示</summary>
        public const string MESSAGE_2375 = "下班时间必须大于上班时间";
        /// <summary>会员卡状态验证提示</summary>
        public const string MESSAGE_2380 = "抱歉，该卡状态是{0}，不允许消费！";
        /// <summary>会员资料验证提示</summary>
        public const string MESSAGE_2381 = "是否需要更新会员的信息？";
        /// <summary>介绍网络限制提示</summary>
        public const string MESSAGE_2385 = "客户介绍网络目前系统只支持10层！";
        /// <summary>比率验证提示</summary>
        public const string MESSAGE_2386 = "提佣比率必须在0~1之间！";
        /// <summary>预开单时间验证提示</summary>
        public const string MESSAGE_2388 = "服务时间超过预开单时间{0}分钟！";
        /// <summary>时间验证提示（早到）</summary>
        public const string MESSAGE_2389 = "服务时间少于预开单时间{0}分钟！";
        /// <summary>会员卡公司验证提示</summary>
        public const string MESSAGE_2390 = "此IC卡不是本公司会员卡！";
        /// <summary>金额验证提示</summary>
        public const string MESSAGE_2393 = "消费金额不能超过会员卡储值账户中余额";
        /// <summary>经理签单权限验证提示</summary>
        public const string MESSAGE_2407 = "当前账号没有经理签单的权限！";
        /// <summary>支付方式验证提示（内部调动）</summary>
        public const string MESSAGE_2407_0 = "支付方式为内调，权限设置要求必须要由经理确认！";
        /// <summary>数据传输确认提示</summary>
        public const string MESSAGE_2408 = "需要传输的资料为：{0}，是否确定要传输？";
        /// <summary>会员卡验证提示（新增）</summary>
        public const string MESSAGE_2409 = "在本公司不存在此会员卡，是否需要新建此会员卡？";
        /// <summary>会员卡验证提示（重复）</summary>
        public const string MESSAGE_2410 = "此会员卡号已经在别的公司存在，不允许在本公司新建重复的会员卡！";
        /// <summary>充值验证提示</summary>
        public const string MESSAGE_2412 = "此会员尚欠款{0}金额，您确定客户继续充值而不是还款吗？";
        /// <summary>账户状态验证提示</summary>
        public const string MESSAGE_2413 = "此日期的帐已经封结，不允许新增或删除或修改！";
        /// <summary>删除确认提示（批量）</summary>
        public const string MESSAGE_2414 = "您确定要删除此日期范围内的所有账务吗！";
        /// <summary>会员卡验证提示（修改）</summary>
        public const string MESSAGE_2415 = "此会员卡已经开帐，若要修改会员资料请直接到会员基本资料或会员账户管理中调整！";
        /// <summary>会员卡操作确认提示</summary>
        public const string MESSAGE_2418 = "确定要强行更改会员卡的状态吗？";
        /// <summary>会员卡次数警告提示</summary>
        public const string MESSAGE_2419 = "该会员卡的剩余次数低于安全次数，只剩下{0}次！";
        /// <summary>IC卡金额清零提示</summary>
        public const string MESSAGE_2420 = "将把当前IC卡中金额清零！";
        /// <summary>身份证验证提示</summary>
        public const string MESSAGE_2422 = "身份证号码只能是15位或18位，现在为{0}位，请检查！";
        /// <summary>项目购买验证提示</summary>
        public const string MESSAGE_2425 = "您选择的项目并没有购买疗程，请更换账户类别或选择别的项目！";
        /// <summary>数量调整警告提示</summary>
        public const string MESSAGE_2426 = "您更改了日期，系统需要重新判断当时的库存是否够，所以系统已将数量全部改为0，请重新输入数量！";
        /// <summary>修改单据确认提示</summary>
        public const string MESSAGE_2427 = "正在修改单据，请先保存！";
        /// <summary>员工密码验证提示</summary>
        public const string MESSAGE_2501 = "员工卡密码错误！";
        /// <summary>打折原因输入提示</summary>
        public const string MESSAGE_2502 = "请输入打折原因！";
        /// <summary>次卡验证提示</summary>
        public const string MESSAGE_2505 = "计次卡的最大使用次数必须大于0！";
                
        /// <summary>盘点验证提示（自动产生入库）</summary>
        public const string MESSAGE_2506 = "盘点调帐自动产生入库单据{0}，请自行到产品入库中复核！";
        /// <summary>盘点验证提示（自动产生出库）</summary>
        public const string MESSAGE_2507 = "盘点调帐自动产生出库单据{0}，请自行到产品出库中复核！";
        /// <summary>盘点验证提示（无差异）</summary>
        public const string MESSAGE_2508 = "此盘点单没有库存差异，不需要进行调帐";
        /// <summary>盘点验证提示（已复核）</summary>
        public const string MESSAGE_2509 = "此盘点单产生的入库或出库单已经复核，不能再进行调帐";
        
        /// <summary>编号重复提示</summary>
        public const string MESSAGE_2512 = "{0}编号重复，请重新输入！";
        /// <summary>长度限制提示</summary>
        public const string MESSAGE_2513 = "{0}长度大于系统定义长度，请重新输入！";
        /// <summary>数据加载完成提示</summary>
        public const string MESSAGE_2515 = "项目资料载入完成！";
        
        /// <summary>员工预约验证提示（忙碌）</summary>
        public const string MESSAGE_2548 = "该员工这个时间段处于忙碌状态，请重新选择！";
        /// <summary>预约时间验证提示（当前时间）</summary>
        public const string MESSAGE_2549 = "请选择预约时间为当前时间之后！";
        /// <summary>预约时间验证提示（结束时间）</summary>
        public const string MESSAGE_2550 = "请选择预约结束时间大于开始时间！";
        /// <summary>预约日期验证提示</summary>
        public const string MESSAGE_2551 = "请选择预约日期！";
        
        /// <summary>会员卡号验证提示（收银）</summary>
        public const string MESSAGE_2552 = "请输入会员卡号";
        /// <summary>散客验证提示</summary>
        public const string MESSAGE_2553 = "散客请输入电话号码！";
        /// <summary>预约验证提示（时间冲突）</summary>
        public const string MESSAGE_2554 = "该会员已在相同时刻有预约！";
        
        /// <summary>收银权限验证提示</summary>
        public const string MESSAGE_2556 = "当前版本需要入院过程，请先入院再来收银！";
        
        /// <summary>变更确认提示</summary>
        public const string MESSAGE_2557 = "当前会员卡为正在使用状态，是否要变更到此卡？";
        
        /// <summary> 与总部必须保持统一，不允许修改</summary>
        public const string MESSAGE_2558 = "因为设定为与总部必须保持统一，只能到总部001去修改";
        
        /// <summary>取款支付方式验证提示</summary>
        public const string MESSAGE_2560 = "取款不允许该支付方式";
        
        /// <summary>日期范围验证提示</summary>
        public const string MESSAGE_2602 = "输入的日期超过了在系统参数设定中设定的可见资料的范围！";
        
        
        /// <summary>密码输入超时提示</summary>
        public const string MESSAGE_2604 = "等待太久，客户还没有输入密码！";
        
        /// <summary>删除确认提示（跨公司）</summary>
        public const string MESSAGE_2605 = "您确定要删除本公司之外其他公司的所有账务以及基本资料吗！";
        
		/// <summary>
		/// Composite format string with one placeholder: {0} receives a number of records, and the
		/// text is worded as a question asking the user to confirm deleting that many. For example,
		/// string.Format(MESSAGE_2606, 3) yields 您本次删除的资料有3笔，是否确认删除？. The text sets no range, so a
		/// count of 0 is formatted like any other number. Calling string.Format with no argument
		/// throws FormatException, because index 0 has nothing to bind to. Showing the constant
		/// without formatting leaves the literal {0} in the message.
		/// </summary>
		public const string MESSAGE_2606 = "您本次删除的资料有{0}笔，是否确认删除？";
        
        /// <summary>IC卡刷卡限制提示</summary>
        public const string MESSAGE_2817 = "每班次只能刷卡6次";
        /// <summary>班次验证提示</summary>
        public const string MESSAGE_2820 = "下班没有刷卡不可以在其他班次刷卡";
        /// <summary>散客结账限制提示</summary>
        public const string MESSAGE_2824 = "已经入店而没有结帐的散客太多了，请到会员出店中把散客结账";
        
        /// <summary>卡状态更改确认提示</summary>
        public const string MESSAGE_2826 = "被更改状态的卡的数量为{0}，您确定要更改吗？";
        
        /// <summary>在职验证提示</summary>
        public const string MESSAGE_2827 = "请注意，当前员工{0}并不在职！";
        
        /// <summary>项目使用验证提示</summary>
        public const string MESSAGE_2829 = "本项目代码已经在收银单据中被用到，不能删除";
        
        /// <summary>修改权限验证提示</summary>
        public const string MESSAGE_2836 = "只能修改在本店开的的卡";
        
        /// <summary>删除权限验证提示</summary>
        public const string MESSAGE_2837 = "只能删除在本店开的的卡";
        
        /// <summary>销卡调整提示</summary>
        public const string MESSAGE_2844 = "您已经成功调整销卡金额";
        
        /// <summary>充值验证提示</summary>
        public const string MESSAGE_2845 = "充值额度不可以小于最低充值额度";
        
        /// <summary>挂失验证提示</summary>
        public const string MESSAGE_2846 = "此卡没有挂失不可以解挂";
        
        /// <summary>挂失验证提示（状态）</summary>
        public const string MESSAGE_2847 = "此卡状态不允许挂失";
        
        /// <summary>升级验证提示</summary>
        public const string MESSAGE_2848 = "升级卡种请输入新卡种";
        
        /// <summary>介绍人验证提示</summary>
        public const string MESSAGE_2849 = "自己不可以是自己的介绍人";
        
        /// <summary>疗程更换验证提示（无修改）</summary>
        public const string MESSAGE_2850 = "你没有更改换任何疗程";
        
        /// <summary>疗程更换验证提示（金额超限）</summary>
        public const string MESSAGE_2851 = "更换金额{0}大于疗程剩余金额{1}";
        
        /// <summary>疗程更换验证提示（金额超限总额）</summary>
        public const string MESSAGE_2852 = "更换金额之和{0}大于购买疗程金额{1}";
        
        /// <summary>支付验证提示（金额不等）</summary>
        public const string MESSAGE_2853 = "疗程支付金额和购买之后不相等";
        
        /// <summary>默认修改权限验证提示</summary>
        public const string MESSAGE_2856 = "你没有修改默认疗程的权限，系统会强制还原";
        
        /// <summary>疗程卡次数超限提示</summary>
        public const string MESSAGE_2857 = "此疗程本月可使用次数为{0}次，但本月已经使用{1}次！";

        /// <summary>积分换现金提示</summary>
        public const string MESSAGE_2873 = "本次积分换现金所影响到的会员卡数量为{0}";
        
        /// <summary>
        /// Takes one placeholder, {0}, for a number of member cards. It has the same shape as
        /// MESSAGE_2873 directly above; only the name of the points operation differs, which here
        /// is an active points injection and there is points exchanged for cash. A count of 12
        /// formats to 本次积分主动注入所影响到的会员卡数量为12. As with the other placeholders, {0} accepts any
        /// object, and string.Format inserts that object's string form.
        /// </summary>
        public const string MESSAGE_2874 = "本次积分主动注入所影响到的会员卡数量为{0}";
        
        /// <summary>升级提示</summary>
        public const string MESSAGE_2876 = "消费金额达到升级标准故本卡已经升级到类别{0}，本次升级的级数是{1}级！";
        
        /// <summary>抵用券验证提示（不存在）</summary>
        public const string MESSAGE_2884 = "对不起，没有您输入的抵用券{0}！";
        
        /// <summary>抵用券验证提示（已使用）</summary>
        public const string MESSAGE_2885 = "对不起，您所输入的抵用券:{0}已经被用过了！";
        
        /// <summary>抵用券验证提示（已赠送）</summary>
        public const string MESSAGE_2886 = "对不起，您所输入的抵用券:{0}已经被送出去了！";
        
        /// <summary>保证金或抵用券支付验证提示</summary>
        public const string MESSAGE_2887 = "保证金或抵用券支付金额超过了取用的金额！";
        
        /// <summary>抵用券支付验证提示</summary>
        public const string MESSAGE_2888 = "没有取用抵用券支付！";
        
        /// <summary>新卡号验证提示</summary>
        public const string MESSAGE_2891 = "您输入的新卡号已经在系统中存在,请更换";
        
        
        /// <summary>
        /// Fixed text with no placeholder, telling the user that the quantity of a non-main item or
        /// product can only be zero. Because it contains no braces, it comes out unchanged whether
        /// it is shown directly or passed through string.Format without arguments. If a placeholder
        /// is ever added, any caller that shows the text without formatting will display the
        /// literal braces. Any literal brace added to a formatted message must be doubled as {{ or
        /// }}, or string.Format throws FormatException.
        /// </summary>
        public const string MESSAGE_2893 = "非主项目/产品数量只能为零";
        
        
        /// <summary>保证金取款验证提示</summary>
        public const string MESSAGE_2894 = "已经超过了保证金的最后取款日期{0}";
        
        /// <summary>保证金修改验证提示</summary>
        public const string MESSAGE_2895 = "已经超过了保证金的最后修改日期{0}";
        
        /// <summary>盘点验证提示（修改）</summary>
        public const string MESSAGE_2897 = "本盘点单已经进行库存调账不能再修改";
        
        /// <summary>支付方式验证提示（内调）</summary>
        public const string MESSAGE_2898 = "当前用户没有权限启用内调的支付方式";
        
        /// <summary>疗程替换验证提示</summary>
        public const string MESSAGE_2900 = "您输入的替换金额与您选择替换的金额之和不相等，请重新选择！";
        
        /// <summary>疗程取款验证提示</summary>
        public const string MESSAGE_2901 = "您输入的取款的疗程系统中并不存在，代码{0}价格序号{1}";
        
        /// <summary>抵用券支付验证提示</summary>
        public const string MESSAGE_2902 = "支付的抵用券金额与您选择的抵用券金额之和不相等";
        
        /// <summary>疗程过期验证提示</summary>
        public const string MESSAGE_2903 = "本疗程已经过期，截至日期为{0}";
        
        /// <summary>基础数据分发验证提示</summary>
        public const string MESSAGE_2904 = "您无权分发基础数据";
        
        /// <summary>IC卡密码保护警告提示</summary>
        public const string MESSAGE_2906 = "强烈建议设置IC卡的店标志密码保护您自己店的IC卡避免不必要的麻烦";
        
        /// <summary>项目/产品停用验证提示</summary>
        public const string MESSAGE_2907 = "本产品{0}已经停用！";
        
        /// <summary>
        /// Counterpart of MESSAGE_2907 above. The two texts differ only in saying item here and
        /// product there, and each puts whatever value the caller passes at {0}. For example,
        /// string.Format(MESSAGE_2908, "A01") gives 本项目A01已经停用！. Formatting the wrong one of the
        /// pair still succeeds without error. The wording shown therefore depends entirely on the
        /// caller picking the constant that matches the kind of entry.
        /// </summary>
        public const string MESSAGE_2908 = "本项目{0}已经停用！";
        
        /// <summary>会员编号验证提示</summary>
        public const string MESSAGE_2909 = "本会员编号{0}在会员基本资料中已经存在";
        
        /// <summary>赠券号验证提示</summary>
        public const string MESSAGE_2910 = "本赠券号:{0}不在公司发行带密码的列表中！";
        
        /// <summary>权限验证提示（项目欠款）</summary>
        public const string MESSAGE_2912 = "当前使用者无权进行项目欠款消费";
        
        /// <summary>
        /// Paired with MESSAGE_2912 above, which concerns item consumption on credit; this text
        /// concerns buying products on credit. Both state that the current user lacks the
        /// permission. Neither has a placeholder, so both are shown exactly as written and need no
        /// format arguments. This class holds only the wording, and whichever code runs the
        /// permission check has to choose between the two.
        /// </summary>
        public const string MESSAGE_2913 = "当前使用者无权进行产品欠款购买";
        
        /// <summary>会员卡类别充值验证提示</summary>
        public const string MESSAGE_2915 = "此会员卡对应的会员卡类别{0}已经设置为不允许继续充值了！";
        
        /// <summary>
        /// Second half of a pair with MESSAGE_2915. Both insert the member card category at {0},
        /// but that text says the category no longer allows top-ups, while this one says it no
        /// longer allows sales. For example, with category V1, string.Format gives
        /// 此会员卡对应的会员卡类别V1已经设置为不允许销售了！. The full-width punctuation inside the text and at its end is
        /// part of the string and is displayed as written.
        /// </summary>
        public const string MESSAGE_2916 = "此会员卡对应的会员卡类别{0}已经设置为不允许销售了！";

        /// <summary>会员卡验证提示（存在）</summary>
        public const string MESSAGE_2918 = "请检查是否已经放上会员卡(卡号为{0})！";

        /// <summary>卡号读取错误提示</summary>
        public const string MESSAGE_2919 = "当前IC卡的卡号是{0}，但系统要求的IC卡的卡号是{1}！";

        /// <summary>单据金额验证提示（不等）</summary>
        public const string MESSAGE_2921 = "核算金额之和{0}不等于套餐金额{1}！";

        /// <summary>图片保存错误提示</summary>
        public const string MESSAGE_3919 = "保存员工照片时出错！";
        
        /// <summary>
        /// Matches MESSAGE_3919 directly above, which reports a failure while saving an employee
        /// photo; this text reports a failure while saving a product image. It has no placeholder,
        /// so it cannot carry any detail about the underlying error, and a caller that wants to
        /// show such detail must add it separately.
        /// </summary>
        public const string MESSAGE_3920 = "保存产品图片时出错！";

        /// <summary>会员卡消费验证提示（超额）</summary>
        public const string MESSAGE_3923 = "该卡的 {0} 已经消费 {1}，再消费 {2}，则超出了该账户的最大消费额{3}！";

        // ======================== 通用输入验证消息 ========================
        /// <summary>通用非空验证提示：{0}输入不可为空！</summary>
        public const string MESSAGE_InputNotEmpty = " {0}输入不可为空！";
        
        /// <summary>通用非负数验证提示：输入错误, {0}不得小于零！</summary>
        public const string MESSAGE_InputNotNegative = "输入错误, {0}不得小于零！";
        
        /// <summary>通用数字验证提示：输入非法字符, {0}必须为0或大于0的数！</summary>
        public const string MESSAGE_InputErrorNotNegative = "输入非法字符, {0}必须为0或大于0的数！";
        
        /// <summary>通用填写提示：请填写{0}！</summary>
        public const string MESSAGE_WarningInput = " 请填写{0}！";
        
        /// <summary>通用唯一性验证提示：{0}不能重复！</summary>
        public const string MESSAGE_WarningUnique = " {0}不能重复！";

        /// <summary>会员卡一致性验证提示</summary>
        public const string MESSAGE_ICCardNotSame = "IC卡读出的卡号与当前选中卡号不一致，请放置正确的会员卡！";
    }
}
