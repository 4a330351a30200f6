/*
 * Shows the logged-in user's photo albums as a paged list. After an album is chosen, it shows that
 * album's pictures as a second paged list, and it can delete the chosen album together with all
 * its pictures. The chosen album's id is kept in session under "CategId": Item_Command writes it,
 * and Bind1 and LinkButton1_Click read it, so later requests that carry only page numbers still
 * know which album to use. Page_Load binds the album list on the first request and switches to the
 * picture view whenever the query string has CategID but no CurrentPage. Both lists show 12 items
 * per page through PagedDataSource and build their own first, previous, next and last links.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using EvreTix.BLL;
using EvreTix.Model;
using BDUBLL;
using SELSATORModel;

public partial class User_Usertalk_ImgUpdateLoad : BasePage
{
    private List<PicCateg> categ = new List<PicCateg>();
    B_User bu = new B_User();
    //读取相册列表名 
    protected string UserName = "";
    public string CategName = "";
    protected String UserID = "";
    protected string type = "";
    PicCateg_BLL categbll = new PicCateg_BLL();
    PicCateg piccateg = new PicCateg();
    B_User buser = new B_User();
    public string username;
    public int intervieweeID;
    protected string content;
    public Guid categid;
    /// <summary>
    /// Returns Guid.Empty when the session holds no album id, so callers can test for a lost
    /// session instead of casting null.
    /// </summary>
    public Guid SessionCategID
    {
        get { return this.Session["CategId"] == null ? Guid.Empty : (Guid)this.Session["CategId"]; }
        set { this.Session["CategId"] = value; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, postbacks included, before any binding.
        bu.CheckIsLogin();
        if (!IsPostBack)
        {
            try
            {
                B_User userbll = new B_User();

                userbll.GetUserByUserID(this.currentUser);
                intervieweeID = this.currentUser;

                // Albums are bound only on the first request; a non-numeric page number in Bind
                // throws here and is shown in a message box.
                Bind();
            }
            catch (Exception ex)
            {
                Fun.MessBox(ex.Message, this.Page);
            }
        }
            // Picture paging links and DropDownList2 send Currentpage1 with CategID=0, so this
            // branch catches them and Bind1 takes the album from session. Query-string keys match
            // without regard to case, so the "Currentpage" links built in Bind keep this condition
            // false.
            if(Request .QueryString ["CurrentPage"]==null && Request .QueryString ["CategID"]!=null )
            {
                us_topinfo.Style.Add("display", "none");
                s_bright.Style.Clear();
                Bind1();
            }
    }

    //读取默认帐户的所有记录。[此方法的调用放在页面加载中]
    private void Bind()
    {
        int nowPage, curPage;
        
        PicCateg_BLL pcb = new PicCateg_BLL();
        // The current user is passed as both arguments, so the list holds that user's own albums.
        categ = pcb.GetPicCategList(this.currentUser, this.currentUser, null);
       
        if (Request.Form["DropDownList1"] != null)
        {
            nowPage = Convert.ToInt32(Request.Form["DropDownList1"]);
        }
        else
        {
            // Convert.ToInt32 turns a missing parameter into 0, which the check below raises to
            // page 1.
            nowPage = Convert.ToInt32(Request.QueryString["CurrentPage"]);
        }

        curPage = nowPage;

        if (curPage <= 0)
        {
            curPage = 1;
        }

        System.Web.UI.WebControls.PagedDataSource pds = new System.Web.UI.WebControls.PagedDataSource();
        pds.DataSource = categ;
        pds.AllowPaging = true;//允许分页符
        pds.PageSize =12;//显示page的大小
        // PagedDataSource counts pages from 0, while curPage counts from 1.
        pds.CurrentPageIndex = curPage - 1;

        dltCategList.DataSource = pds;
        dltCategList.DataBind();

        this.Allnum.Text = categ.Count.ToString();
        int pagetotle = pds.PageCount; //获取总页数
        int nowpage = pds.CurrentPageIndex;//当前页号
        int uppage = curPage - 1;
        int downpage = curPage + 1;
        int endpage = pagetotle;

        //禁用下一页  
        if (pagetotle <= curPage)
        {
            downpage = pagetotle;
            this.Downpage.Enabled = false;
        }
        else
        {
            Downpage.Enabled = true;
        }

        //禁用上一页
        if (uppage <= 0)
        {
            uppage = 0;
            this.Nextpage.Enabled = false;
        }
        else
        {
            this.Nextpage.Enabled = true;
        }

        // The first-page link sends page 0, which Bind raises to 1.
        this.Toppage.Text = "<a href=ImgUpdateLoad.aspx?Currentpage=0>首页</a>";
        this.Nextpage.Text = "<a href=ImgUpdateLoad.aspx?Currentpage=" + uppage.ToString() + ">上一页</a>";
        this.Downpage.Text = "<a href=ImgUpdateLoad.aspx?Currentpage=" + downpage.ToString() + ">下一页</a>";
        this.Endpage.Text = "<a href=ImgUpdateLoad.aspx?Currentpage=" + endpage.ToString() + ">尾页</a>";
        this.Nowpage.Text = curPage.ToString();
        this.PageSize.Text = pagetotle.ToString();
        pagess.Text = pds.PageSize.ToString();  

        //用下拉列表框， 中的数据来初始化它下面的（Label）Page.的值
        for (int i = 1; i <= pagetotle; i++)
        {
            // Adds one entry per page; DropDownList1_SelectedIndexChanged reads the chosen entry
            // and redirects with it.
            DropDownList1.Items.Add(i.ToString());
        }
        if (dltCategList.Items.Count <= 0)
        {
            content = "你还没有建立自己的相册！";
        }
    }

    //根据Guid获取Url的函数
    protected string GetUrl(Guid id)
    {
        PicTure_BLL pbll = new PicTure_BLL();
        // Loads the whole picture record on each call and returns only its PicUrl.
        return pbll.GetPic(id).PicUrl;
    }
    //下拉列表更新事件
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The chosen page is rendered by a fresh request through the query string, not rebound in
        // this postback.
        Response.Redirect("ImgUpdateLoad.aspx?Currentpage=" + DropDownList1.Text);
    }

    //图片路径
    protected void Item_Command(object sender, DataListCommandEventArgs e)
    {
        dltCategList.SelectedIndex = e.Item.ItemIndex;
        // The clicked ImageButton's CommandArgument carries the album Guid; the Guid constructor
        // throws if it is not a valid Guid string.
        string categid1 = ((ImageButton)e.CommandSource).CommandArgument;
        categid = new Guid(categid1);
        // This must come before Bind1, which reads the album from SessionCategID rather than from
        // categid.
        SessionCategID = categid;
        piccateg = categbll.GetPicCateg(categid);
        if (currentUser == 0)
        {
            this.Page.Response.Redirect("~/user/login.aspx");
        }

        if (Request.QueryString["PicPws"] == null)
        {
            M_UserInfo mu = new M_UserInfo();
            mu = buser.GetLogin();
            // A viewer who is not the album's owner, on a request with no PicPws, gets a popup
            // asking for the password when State is 4, and the rest of the response is stopped.
            if (mu.UserID != piccateg.PicCategUserID)
            {
                if (piccateg.State == 4)
                {
                    Response.Write("<script>window.open('../UserZone/Pic/PhotoPws.aspx?CategID=" + HttpUtility.JavaScriptStringEncode(categid1) + "','newwindow','height=150,width=300,top=200,left=200,toolbar=no,menubar=no,scrollbars=no, resizable=no,location=no, status=no');</script>");
                    Response.End();
                }
            }
            B_User bu = new B_User();
            bu.GetUserByUserID(this.currentUser);
            // A State with no matching case leaves type empty.
            switch (piccateg.State)
            {
                case 1:
                    type = "相册类型：所有人可见";
                    break;
                case 2:
                    type = "相册类型：仅好友可见";
                    break;
                case 3:
                    type = "相册类型：仅自己可见";
                    break;
                case 4:
                    type = "相册类型：密码设置";
                    break;
            }
            // In this branch UserName is set to 我 whoever owns the album.
            UserName = "我";
            CategName = "--" + piccateg.PicCategTitle;
            Bind1();
        }
        else if (Request.QueryString["PicPws"] != null)
        {
            // With PicPws present, pictures are bound only when it equals the album's stored
            // password; otherwise nothing is bound, though the view still switches below.
            if (Request.QueryString["PicPws"] == piccateg.PicCategPws)
            {
                B_User buser = new B_User();
                type = "密码设置";
                UserName = buser.GetUserByUserID(piccateg.PicCategUserID).UserName;
                CategName = "--" + piccateg.PicCategTitle;
                Bind1();
            }
        }
        // Hides the top info block and removes s_bright's inline style.
        us_topinfo.Style.Add("display", "none");
        s_bright.Style.Clear();
    }
    
    //读取相册中的所有图片
    private void Bind1()
    {
        int nowPage, curPage;
        PicTure_BLL ptb = new PicTure_BLL();

        List<PicTure> piclist = new List<PicTure>();

        // The album id comes from session, so this works on requests that carry only paging
        // parameters.
        piclist = ptb.GetPicTureList(SessionCategID, null);
        if (Request.Form["DropDownList2"] != null)
        {
            nowPage = Convert.ToInt32(Request.Form["DropDownList2"]);
        }
        else
        {
            nowPage = Convert.ToInt32(Request.QueryString["CurrentPage1"]);
        }

        curPage = nowPage;

        if (curPage <= 0)
        {
            curPage = 1;
        }

        System.Web.UI.WebControls.PagedDataSource pds = new System.Web.UI.WebControls.PagedDataSource();
        pds.DataSource = piclist;
        pds.AllowPaging = true;//允许分页符
        pds.PageSize = 12;//显示page的大小
        pds.CurrentPageIndex = curPage - 1;

        dltPicList.DataSource = pds;
        dltPicList.DataBind();

        this.Allnum1.Text = piclist.Count.ToString();
        int pagetotle = pds.PageCount; //获取总页数
        int nowpage = pds.CurrentPageIndex;//当前页号
        int uppage = curPage - 1;
        int downpage = curPage + 1;
        int endpage = pagetotle;

        //禁用下一页  
        if (pagetotle <= curPage)
        {
            downpage = pagetotle;
            this.Downpage1.Enabled = false;
        }
        else
        {
            Downpage1.Enabled = true;
        }

        //禁用上一页
        if (uppage <= 0)
        {
            uppage = 0;
            this.Nextpage1.Enabled = false;
        }
        else
        {
            this.Nextpage1.Enabled = true;
        }

        // CategID=0 only keeps Page_Load's picture branch active on the next request; the album
        // itself stays in session.
        this.Toppage1.Text = "<a href=?Currentpage1=0" + "&CategID=" + 0 + ">首页</a>";
        this.Nextpage1.Text = "<a href=?Currentpage1=" + uppage.ToString()+"&CategID=" + 0 + ">上一页</a>";
        this.Downpage1.Text = "<a href=?Currentpage1=" + downpage.ToString() + "&CategID=" + 0 + ">下一页</a>";
        this.Endpage1.Text = "<a href=?Currentpage1=" + endpage.ToString() + "&CategID=" + 0 + ">尾页</a>";
        this.Nowpage1.Text = curPage.ToString();
        this.PageSize1.Text = pagetotle.ToString();
        pagess1.Text = pds.PageSize.ToString();

        //用下拉列表框， 中的数据来初始化它下面的（Label）Page.的值
        for (int i = 1; i <= pagetotle; i++)
        {
            // Bind1 can run in both Page_Load and Item_Command on one request, so page entries
            // already present are skipped.
            if (DropDownList2.Items.FindByValue(i.ToString()) == null)
            {
                DropDownList2.Items.Add(i.ToString());
            }
        }
        
    }

    //下拉列表更新事件
    protected void DropDownList2_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Redirects with Currentpage1 and CategID=0 so that Page_Load rebinds the picture list at
        // the chosen page.
        Response.Redirect("ImgUpdateLoad.aspx?Currentpage1=" + DropDownList2.Text +"&CategID=" + 0 );
    }

    //删除相册
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        //会话丢失时不知道是哪个相册，不删
        if (SessionCategID == Guid.Empty)
        {
            // Without a session album id the code cannot tell which album to delete, so it stops
            // here.
            Fun.MessBox("没有选中的相册，请重新打开相册！", this.Page);
            return;
        }
        PicTure_BLL pb = new PicTure_BLL();
        List<PicTure> piclist=new List<PicTure>();
        piclist= pb.GetPicTureList(SessionCategID, null);
        int i;
        // Each picture in the album is deleted one by one before the album record itself.
        for(i=0;i<piclist.Count;i++)
        {
            pb.DelPic(piclist[i].ID);
        }
        PicCateg_BLL pc = new PicCateg_BLL();
        pc.Del(SessionCategID);
        // The move to CategList.aspx is done by a script written into the response, so it happens
        // in the browser after this page is sent.
        Response.Write("<script>location.href='CategList.aspx'</script>");
    }
}
