namespace DC70MR
{
    // 站点窗口（form_class 2）：与 load_pageA 相同，只是标题为 DC72MR
    public class load_pageB : load_pageA
    {
        public load_pageB(homepage homepage) : base(homepage)
        {
            Text = "DC72MR";
        }
    }
}
