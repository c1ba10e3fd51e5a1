using System;
using System.Collections.Generic;

namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 商城公司信息列表实体类
    /// </summary>
    public class Entity_MallIxbevioListInfo
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        public string ShopName { set; private get; }
        /// <summary>
        /// 商品在售数量
        /// </summary>
        public int ItemUpshelf { set; private get; }
        /// <summary>
        /// 月销售成交量(笔)
        /// </summary>
        public int MonthSales { set; private get; }
        /// <summary>
        /// 认证
        /// </summary>
        public string Certification { set; private get; }
        /// <summary>
        /// 注册时间
        /// </summary>
        public DateTime RegistrationTime { set; private get; }
        /// <summary>
        /// 最后登录时间
        /// </summary>
        public DateTime LastLoginTime { set; private get; }
        /// <summary>
        /// 公司地址
        /// </summary>
        public string Address { set; private get; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LinkMan { set; private get; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { set; private get; }
        /// <summary>
        /// 移动电话
        /// </summary>
        public string Mobile { set; private get; }
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { set; private get; }
        /// <summary>
        /// 邮编
        /// </summary>
        public string Post { set; private get; }
        /// <summary>
        /// email
        /// </summary>
        public string Email { set; private get; }
        /// <summary>
        /// QQ
        /// </summary>
        public string QQ { set; private get; }
        /// <summary>
        /// 即时聊天信息
        /// </summary>
        public string Skype { set; private get; }
        /// <summary>
        /// 阿里通联系
        /// </summary>
        public List<string> ww { set; private get; }
        /// <summary>
        /// 淘宝旺旺联系
        /// </summary>
        public List<string> dd { set; private get; }
         /// <summary>
        /// 企业网站
        /// </summary>
        public string ShopSite { set; private get; }
        /// <summary>
        /// 个人主页
        /// </summary>
        public string ShopInfo { set; private get; }
        /// <summary>
        /// 主营行业
        /// </summary>
        public string MainIndustry { set; private get; }
        /// <summary>
        /// 主营产品
        /// </summary>
        public string MainProducts { set; private get; }
        /// <summary>
        /// 装修版本
        /// </summary>
        public string FitmentVersion { set; private get; }
        /// <summary>
        /// 卖家点评级别
        /// </summary>
        public string SellerCredit { set; private get; }
        /// <summary>
        /// 买家评价级别
        /// </summary>
        public string BuyerCredit { set; private get; }
        /// <summary>
        /// 好评率
        /// </summary>
        public double PraiseRate { set; private get; }
        /// <summary>
        /// 信誉
        /// </summary>
        public double MainProportion { set; private get; }
        /// <summary>
        /// 保障服务
        /// </summary>
        public List<string> Commitmeont { set; private get; }
        /// <summary>
        /// 年度保障金额
        /// </summary>
        public double AmountGraranteed { set; private get; }
        /// <summary>
        /// 企业认证
        /// </summary>
        public List<string> CertificationFormat { set; private get; }
        /// <summary>
        /// 商品描述
        /// </summary>
        public double DescriptionGrade { set; private get; }
        /// <summary>
        /// 物流
        /// </summary>
        public double DeliveryGrade { set; private get; }
        /// <summary>
        /// 服务
        /// </summary>
        public double ServiceGrade { set; private get; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string ComPanyName { set; private get; }
        /// <summary>
        /// 是否收藏
        /// </summary>
        public string Collect { set; private get; }
        /// <summary>
        /// 来源
        /// </summary>
        public string From { set; private get; }
        /// <summary>
        /// 类型 如果是二级网址来源的这里要区分
        /// </summary>
        public string Type { set; private get; }
        /// <summary>
        /// 采集的商品的Url
        /// </summary>
        public string FromUrl { set; private get; }
        /// <summary>
        /// 收藏时间
        /// </summary>
        public DateTime CollectTime { set; private get; }
        /// <summary>
        /// 黑名单 如果该Id在黑名单中 改变量为1,否则为0,默认为0
        /// </summary>
        public string BlackLlist { set; private get; }
        /// <summary>
        /// 主键
        /// </summary>
        public int IxbeVioIndex { set; private get; }
        /// <summary>
        /// 时间戳
        /// </summary>
        public DateTime TimeStamp { set; private get; }
        /// <summary>
        /// Hp
        /// </summary>
        public string Hp { set; private get; }
        /// <summary>
        /// 会员ID
        /// </summary>
        public string MemberId { set; private get; }
    }
}
