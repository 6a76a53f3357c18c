namespace velveVia.AppCom
{
    /// <summary>
    /// One page opened in the main window's tabbed view (Program.OpenTabPage).
    /// </summary>
    public class TabPageList
    {
        public string tabMenuId { get; set; }
        public string tabMenuSRC { get; set; }
    }
}
