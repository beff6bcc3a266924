namespace ASP
{
    /// <summary>The compiled class of ~/Usercontrols/PrintMaster.ascx, which the allotment page holds as Printcontrol.</summary>
    public class usercontrols_printmaster_ascx : global::Usercontrols_PrintMaster
    {
    }
}
