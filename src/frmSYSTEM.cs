namespace VelmeRix
{
    /// <summary>
    /// Has no members; the viewer's open flag lives on clsSYSTEM instead.
    /// </summary>
    class frmSYSTEM
    {
    }
}
