namespace RenraTro
{
    /// <summary>Transfer ▸ Send Lookup: the window of the Send Lookup program.</summary>
    public class frmSendLookup : Send_Lookup.frmMain
    {
    }

    /// <summary>Transfer ▸ Receive Application: the Receive Application window.</summary>
    public class frmUploadZAC : Receive_Application.frmMain
    {
    }
}
