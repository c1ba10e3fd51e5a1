/*
 * Holds collected record data as plain strings. Two record shapes derive from Entity_DataList: one
 * for shop listings and one for company listings. Each field is set through a setter-only property
 * that writes straight to a private backing field. A separate response type pairs a list of
 * Entity_MallIxbevioListInfo items with an Entity_Paging value. No member parses, validates or
 * reads back a value, so counts, rates, dates and XML text stay exactly as handed in, null
 * included; setters may run in any order, and a repeated call keeps only the last value.
 */
using System.Collections.Generic;
using SearchEngine_Base;
using operateData.Base.Entity;
using operateHelper;
namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// Shop record built on Entity_DataList; all it adds is private string fields with public
    /// setters, so it holds no logic beyond storage on top of what the base type defines.
    /// </summary>
    public class Entity_DataList_Shop:Entity_DataList
    {
        #region 字段
        /// <summary>
        /// Every backing field in this class starts as null and stays null until its setter runs;
        /// nothing here assigns a default or an empty string.
        /// </summary>
        private string UserCode_Value;				//会员店铺账户
        /// <summary>
        /// The categories in the trailing comment are not enforced by any check or enum, so any
        /// string, including one outside that list, is stored unchanged.
        /// </summary>
        private string ShopTpye_Value;				//店铺种类分类（淘宝个人，淘宝商家，淘宝商城，淘宝个人+淘宝商城，淘宝商家+淘宝商城，非淘宝）
        private string ComName_Value;					//公司名称
        /// <summary>
        /// Holds a count but is typed as string, so a value such as "3" is kept as text and no
        /// range or sign is checked.
        /// </summary>
        private string BabyCount_Value;				//子账户数量
        private string Province_Value;				//所在省
        private string City_Value;					//所在市
        private string MainNumber_Value;				//主联系人账户
        private string Phone_Value;					//联系电话
        private string Mobile_Value;					//联系手机
        private string Fax_Value;						//传真
        private string Email_Value;					//邮箱
        private string QQ_Value;						//QQ
        private string Skype_Value;					//Skype
        private string Post_Value;					//公司邮编
        /// <summary>
        /// Rates are stored as the characters given; "99.8%" stays exactly that, percent sign
        /// included, so any numeric comparison needs a parse first.
        /// </summary>
        private string MainProportion_Value;			//掌柜好评率
        private string MainHY_Value;					//概述
        private string SellerCredit_Value;			//卖家信用
        private string PraiseRate_Value;				//商品100%好评率
        /// <summary>
        /// Two facts share one string field, so telling them apart depends on how the incoming text
        /// is formatted; this class does no splitting.
        /// </summary>
        private string AmountGraranteed_Value;		//上年成交额&违约次数
        private string SearchSite_Value;				//搜索地址（淘宝、淘宝商城、淘宝天猫、淘宝拍卖）
        /// <summary>
        /// Kept as text rather than a date type, so its format follows whatever string is assigned
        /// and is never normalised here.
        /// </summary>
        private string SearchDate_Value;				//采集时间
        private string Certification_Value;			//证件认证情况
        private string ShopRegisteredDate_Value;		//店铺注册时间
        private string LastLoginTime_Value;			//最后一次登陆时间
        private string Address_Value;					//店铺详细地址
        private string MainNumberName_Value;			//主联系人姓名
        private string OtherContact_Value;			//其他联系方式
        private string ShopSite_Value;				//店铺首页
        private string ShopInfo_Value;				//店铺简介
        private string ShopMainProduce_Value;			//店铺主营产品
        private string ShopMainHY_Value;				//店铺主营行业
        private string PageType_Value;				//列表类型（公司列表、会员列表、店铺列表、地区列表、行业列表）
        private string BuyerCredit_Value;				//买家信用
        private string Commitment_Value;				//店铺服务承诺（7天无理由退货，正品保障，正品保障等等）
        /// <summary>
        /// Overlaps with DeliveryGrade and ServiceGrade, but each is a separate field set
        /// independently; assigning one never updates the others.
        /// </summary>
        private string DynamicScoring_Value;			//动态评分（宝贝描述的评分，卖家的服务态度评分，	宝贝 与描述相符 	卖家服务态度 	卖家发货速度）
        /// <summary>
        /// Separate from ComName_Value even though the names differ only in letter case; each has
        /// its own setter and its own value.
        /// </summary>
        private string ComPanyName_Value;				//旺旺不一样的name
        private string Popularity_Value;				//人气
        private string LinkMan_Value;					//联系人
        private string Country_Value;					//国家
        private string SearchUrl_Value;
        /// <summary>
        /// Stored apart from Certification_Value; neither is derived from the other, so setting one
        /// leaves the other untouched.
        /// </summary>
        private string CertificationFormat_Value;		//证件认证情况Xml
        private string MonthSales_Value;				//最近30天销量
        private string EvaluationCount_Value;			//评价数量
        private string DeliveryGrade_Value;			//宝贝描述相符
        private string ServiceGrade_Value;			//旺旺，卖家服务态度
        /// <summary>
        /// Like every field here, written only through its own property below and unrelated to the
        /// QQ or Skype fields.
        /// </summary>
        private string WangWang_Value;
        private string DongDong_Value;
        #endregion

        #region 属性
        //会员店铺账户
        public string UserCode
        {
            // The property has no get accessor, so code holding this object cannot read UserCode
            // back through it; each assignment simply overwrites the previous value.
            set { this.UserCode_Value = value; }
        }
        //店铺种类分类（淘宝个人，淘宝商家，淘宝商城，淘宝个人+淘宝商城，淘宝商家+淘宝商城，非淘宝）
        public string ShopTpye
        {
            set { this.ShopTpye_Value = value; }
        }
        //公司名称
        public string ComName
        {
            set { this.ComName_Value = value; }
        }
        //子账户数量
        public string BabyCount
        {
            set { this.BabyCount_Value = value; }
        }
        //所在省
        public string Province
        {
            set { this.Province_Value = value; }
        }
        //所在市
        public string City
        {
            set { this.City_Value = value; }
        }
        //主联系人账户
        public string MainNumber
        {
            set { this.MainNumber_Value = value; }
        }
        //联系电话
        public string Phone
        {
            set { this.Phone_Value = value; }
        }
        //联系手机
        public string Mobile
        {
            set { this.Mobile_Value = value; }
        }
        //传真
        public string Fax
        {
            set { this.Fax_Value = value; }
        }
        //邮箱
        public string Email
        {
            set { this.Email_Value = value; }
        }
        //QQ
        public string QQ
        {
            set { this.QQ_Value = value; }
        }
        //Skype
        public string Skype
        {
            set { this.Skype_Value = value; }
        }
        //公司邮编
        public string Post
        {
            set { this.Post_Value = value; }
        }
        //掌柜好评率
        public string MainProportion
        {
            set { this.MainProportion_Value = value; }
        }
        //概述
        public string MainHY
        {
            set { this.MainHY_Value = value; }
        }
        //卖家信用
        public string SellerCredit
        {
            set { this.SellerCredit_Value = value; }
        }
        //商品100%好评率
        public string PraiseRate
        {
            set { this.PraiseRate_Value = value; }
        }
        //上年成交额&违约次数
        public string AmountGraranteed
        {
            // Whatever combined text is assigned goes into one field as-is; nothing separates the
            // turnover part from the count part.
            set { this.AmountGraranteed_Value = value; }
        }
        //搜索地址（淘宝、淘宝商城、淘宝天猫、淘宝拍卖）
        public string SearchSite
        {
            set { this.SearchSite_Value = value; }
        }
        //采集时间
        public string SearchDate
        {
            set { this.SearchDate_Value = value; }
        }
        //证件认证情况
        public string Certification
        {
            set { this.Certification_Value = value; }
        }
        //店铺注册时间
        public string ShopRegisteredDate
        {
            set { this.ShopRegisteredDate_Value = value; }
        }
        //最后一次登陆时间
        public string LastLoginTime
        {
            set { this.LastLoginTime_Value = value; }
        }
        //店铺详细地址
        public string Address
        {
            set { this.Address_Value = value; }
        }
        //主联系人姓名
        public string MainNumberName
        {
            set { this.MainNumberName_Value = value; }
        }
        //其他联系方式
        public string OtherContact
        {
            set { this.OtherContact_Value = value; }
        }
        //店铺首页
        public string ShopSite
        {
            set { this.ShopSite_Value = value; }
        }
        //店铺简介
        public string ShopInfo
        {
            set { this.ShopInfo_Value = value; }
        }
        //店铺主营产品
        public string ShopMainProduce
        {
            set { this.ShopMainProduce_Value = value; }
        }
        //店铺主营行业
        public string ShopMainHY
        {
            set { this.ShopMainHY_Value = value; }
        }
        //列表类型（公司列表、会员列表、店铺列表、地区列表、行业列表）
        public string PageType
        {
            // List type is free text like the shop kind; no value is rejected, so a typo is stored
            // as readily as a valid label.
            set { this.PageType_Value = value; }
        }
        //买家信用
        public string BuyerCredit
        {
            set { this.BuyerCredit_Value = value; }
        }
        //店铺服务承诺（7天无理由退货，正品保障，正品保障等等）
        public string Commitment
        {
            set { this.Commitment_Value = value; }
        }
        //动态评分（宝贝描述的评分，卖家的服务态度评分，	宝贝 与描述相符 	卖家服务态度 	卖家发货速度）
        public string DynamicScoring
        {
            set { this.DynamicScoring_Value = value; }
        }
        //旺旺不一样的name
        public string ComPanyName
        {
            // Writes ComPanyName_Value, not ComName_Value; assigning through the wrong one of
            // these two similarly named properties leaves the intended field null.
            set { this.ComPanyName_Value = value; }
        }
        //人气
        public string Popularity
        {
            set { this.Popularity_Value = value; }
        }
        //联系人
        public string LinkMan
        {
            set { this.LinkMan_Value = value; }
        }
        //国家
        public string Country
        {
            set { this.Country_Value = value; }
        }
        public string SearchUrl
        {
            // Independent of SearchSite; both can be set, and neither is filled in from the other.
            set { this.SearchUrl_Value = value; }
        }
        //证件认证情况Xml
        public string CertificationFormat
        {
            set { this.CertificationFormat_Value = value; }
        }
        //最近30天销量
        public string MonthSales
        {
            set { this.MonthSales_Value = value; }
        }
        //评价数量
        public string EvaluationCount
        {
            set { this.EvaluationCount_Value = value; }
        }
        //宝贝描述相符
        public string DeliveryGrade
        {
            set { this.DeliveryGrade_Value = value; }
        }
        //旺旺，卖家服务态度
        public string ServiceGrade
        {
            // Stores its own copy of the service-attitude text; DynamicScoring is not rebuilt when
            // this changes.
            set { this.ServiceGrade_Value = value; }
        }
        public string WangWang
        {
            set { this.WangWang_Value = value; }
        }
        public string DongDong
        {
            set { this.DongDong_Value = value; }
        }
        #endregion
    }

    /// <summary>
    /// Company record on the same base type. Several field names match Entity_DataList_Shop, but
    /// each class declares its own private fields, so a value set on one type has no link to the
    /// other.
    /// </summary>
    public class Entity_DataList_Foreign:Entity_DataList
    {
        #region 字段
        private string ComName_Value;			//公司名称
        private string LinkMan_Value;			//联系人
        private string Phone_Value;			//电话
        private string Fax_Value;				//传真
        private string Email_Value;			//邮箱
        private string Mobile_Value;			//手机
        private string Address_Value;			//地址
        private string Country_Value;			//国家
        private string ComInfo_Value;			//公司简介
        private string ComSite_Value;			//公司网址
        private string ComType_Value;			//公司类型
        private string MainProduce_Value;		//主营产品
        private string MainHY_Value;			//主营行业
        /// <summary>
        /// Capital is kept as a string, so units and currency stay whatever the assigned text says.
        /// </summary>
        private string Registeredcapital_Value;//注册资金
        private string Employeesnum_Value;		//员工人数
        private string RegisteredDate_Value;	//公司注册日期
        private string UserCode_Value;			//会员编号
        private string UserType_Value;			//会员类型（普通会员，VIP会员，运营商认证会员，银牌,金牌）
        private string CollName_Value;			//collname
        private string Businessmodel_Value;	//经营模式
        private string Registeredaddress_Value;//注册地址
        private string legalperson_Value;      //法定代表人
        /// <summary>
        /// Several accounts share one string; "a,b" is stored as "a,b", and splitting and trimming
        /// are left to whoever consumes the value.
        /// </summary>
        private string QQ_Value;				//QQ（多个，逗号分割）
        private string MSN_Value;				//MSN
        private string Skype_Value;			//Skype（多个，逗号分割）
        private string Turnover_Value;			//营业额
        private string Province_Value;			//省份
        private string City_Value;				//市
        /// <summary>
        /// Lower-case name used as it stands; its property below matches that casing, county.
        /// </summary>
        private string county_Value;           //地区
        private string Postion_Value;			//职位
        private string Post_Value;				//邮编
        /// <summary>
        /// Holds the site label; the actual address goes in SearchUrl_Value, and the two are set
        /// separately.
        /// </summary>
        private string SearchSite_Value;		//搜索地址（阿里旺旺、中国制造、环球资源等等）
        private string SearchUrl_Value;		//搜索地址
        private string SearchDate_Value;		//采集时间
        #endregion

        #region 属性
        //公司名称
        public string ComName
        {
            set { this.ComName_Value = value; }
        }
        //联系人
        public string LinkMan
        {
            set { this.LinkMan_Value = value; }
        }
        //电话
        public string Phone
        {
            set { this.Phone_Value = value; }
        }
        //传真
        public string Fax
        {
            set { this.Fax_Value = value; }
        }
        //邮箱
        public string Email
        {
            set { this.Email_Value = value; }
        }
        //手机
        public string Mobile
        {
            set { this.Mobile_Value = value; }
        }
        //地址
        public string Address
        {
            set { this.Address_Value = value; }
        }
        //国家
        public string Country
        {
            set { this.Country_Value = value; }
        }
        //公司简介
        public string ComInfo
        {
            set { this.ComInfo_Value = value; }
        }
        //公司网址
        public string ComSite
        {
            set { this.ComSite_Value = value; }
        }
        //公司类型
        public string ComType
        {
            set { this.ComType_Value = value; }
        }
        //主营产品
        public string MainProduce
        {
            set { this.MainProduce_Value = value; }
        }
        //主营行业
        public string MainHY
        {
            set { this.MainHY_Value = value; }
        }
        //注册资金
        public string Registeredcapital
        {
            set { this.Registeredcapital_Value = value; }
        }
        //员工人数
        public string Employeesnum
        {
            set { this.Employeesnum_Value = value; }
        }
        //公司注册日期
        public string RegisteredDate
        {
            set { this.RegisteredDate_Value = value; }
        }
        //会员编号
        public string UserCode
        {
            set { this.UserCode_Value = value; }
        }
        //会员类型（普通会员，VIP会员，运营商认证会员，银牌,金牌）
        public string UserType
        {
            // Membership levels listed in the comment are not checked, so any string is accepted.
            set { this.UserType_Value = value; }
        }
        //collname
        public string CollName
        {
            set { this.CollName_Value = value; }
        }
        //经营模式
        public string Businessmodel
        {
            set { this.Businessmodel_Value = value; }
        }
        //注册地址
        public string Registeredaddress
        {
            set { this.Registeredaddress_Value = value; }
        }
        //法定代表人
        public string legalperson
        {
            set { this.legalperson_Value = value; }
        }
        //QQ（多个，逗号分割）
        public string QQ
        {
            set { this.QQ_Value = value; }
        }
        //MSN
        public string MSN
        {
            set { this.MSN_Value = value; }
        }
        //Skype（多个，逗号分割）
        public string Skype
        {
            set { this.Skype_Value = value; }
        }
        //营业额
        public string Turnover
        {
            set { this.Turnover_Value = value; }
        }
        //省份
        public string Province
        {
            set { this.Province_Value = value; }
        }
        //市
        public string City
        {
            set { this.City_Value = value; }
        }
        //地区
        public string county
        {
            // Setter for the lower-case county field; like the others, it only overwrites the
            // stored string.
            set { this.county_Value = value; }
        }
        //职位
        public string Postion
        {
            set { this.Postion_Value = value; }
        }
        //邮编
        public string Post
        {
            set { this.Post_Value = value; }
        }
        //搜索地址（阿里旺旺、中国制造、环球资源等等）
        public string SearchSite
        {
            set { this.SearchSite_Value = value; }
        }
        //搜索地址
        public string SearchUrl
        {
            set { this.SearchUrl_Value = value; }
        }
        //采集时间
        public string SearchDate
        {
            set { this.SearchDate_Value = value; }
        }
        #endregion
    }

    /// <summary>
    /// Subclass of DetailRecord that declares no fields or methods, so an instance carries only
    /// what the base defines.
    /// </summary>
    class DetailRecordMallIxbevio : DetailRecord
    {

    }

    /// <summary>
    /// 天猫客户返回对象
    /// </summary>
    public class Entity_MallIxbevioGetsResponse
    {
        /// <summary>
        /// 返回的客户信息
        /// </summary>
        private List<Entity_MallIxbevioListInfo> MallInfos_Value;



        /// <summary>
        /// 返回的客户信息
        /// </summary>
        public List<Entity_MallIxbevioListInfo> MallInfos
        {
            // Stores the given list reference rather than a copy, so a later Add or Remove on the
            // caller's list shows through this field; null is accepted and replaces any earlier
            // list.
            set
            {
                this.MallInfos_Value = value;
            }
        }

        /// <summary>
        /// Set independently of MallInfos_Value, so either can be assigned without the other and
        /// both start null.
        /// </summary>
        private Entity_Paging Paging_Value;

        /// <summary>
        /// 分页
        /// </summary>
        public Entity_Paging Paging
        {
            // Like MallInfos, write-only; the paging object is kept by reference, so changes made
            // to it afterwards are reflected here.
            set
            {
                this.Paging_Value = value;
            }
        }
    }
}
