#pragma warning disable 1591

/// <summary>
///ImgUpdateLoad 的类。
///</summary>
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public partial class User_Usertalk_ImgUpdateLoad : BasePage, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    ///Head1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    
    /// <summary>
    ///Image2 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Image Image2;
    
    /// <summary>
    ///dltCategList 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.DataList dltCategList;
    
    /// <summary>
    ///Allnum 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Allnum;
    
    /// <summary>
    ///Toppage 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Toppage;
    
    /// <summary>
    ///Nextpage 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Nextpage;
    
    /// <summary>
    ///Downpage 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Downpage;
    
    /// <summary>
    ///Endpage 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Endpage;
    
    /// <summary>
    ///Nowpage 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Nowpage;
    
    /// <summary>
    ///PageSize 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label PageSize;
    
    /// <summary>
    ///pagess 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label pagess;
    
    /// <summary>
    ///DropDownList1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    
    /// <summary>
    ///us_topinfo 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl us_topinfo;
    
    /// <summary>
    ///dltPicList 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.DataList dltPicList;
    
    /// <summary>
    ///Allnum1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Allnum1;
    
    /// <summary>
    ///Toppage1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Toppage1;
    
    /// <summary>
    ///Nextpage1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Nextpage1;
    
    /// <summary>
    ///Downpage1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Downpage1;
    
    /// <summary>
    ///Endpage1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Endpage1;
    
    /// <summary>
    ///Nowpage1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label Nowpage1;
    
    /// <summary>
    ///PageSize1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label PageSize1;
    
    /// <summary>
    ///pagess1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.Label pagess1;
    
    /// <summary>
    ///DropDownList2 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.WebControls.DropDownList DropDownList2;
    
    /// <summary>
    ///s_bright 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl s_bright;
    
    /// <summary>
    ///form1 控件。
    ///</summary>
    /// <remarks>
    ///自动生成的字段。
    ///若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
    ///</remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    ///Profile 属性。
    ///</summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        // This hides the base Profile and casts Context.Profile to DefaultProfile. A profile of
        // any other type throws InvalidCastException on access.
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    ///ApplicationInstance 属性。
    ///</summary>
    protected new global::ASP.global_asax ApplicationInstance {
        // This hides the base ApplicationInstance and casts it to ASP.global_asax. Any other
        // application type throws InvalidCastException.
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
