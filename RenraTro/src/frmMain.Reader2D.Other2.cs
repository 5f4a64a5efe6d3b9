/*
 * Handles the 2D reader's "other" check boxes through one shared handler. It returns early while
 * Setting is raised. Otherwise it picks the setting by the sender's Name, stores 1 or 0 in
 * zacFile._2d, and calls ZAC_Changed.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using RenraTro.Properties;
using Microsoft.VisualBasic;


namespace RenraTro
{
    public partial class frmMain: Form
    {
        // Other Properties
        void chkReader_Other2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;

            ReleaseFocus();

            if(Setting)
            {
                return;
            }

            // A name that matches no case stores nothing, but ZAC_Changed is still called.
            switch(chk.Name)
            {
                case "chkReader_C128_Emulation":
                    zacFile._2d.Code128_2D.Emulation.value = (byte)(chk.Checked ? 1 : 0);
                break;

                case "chkReader_Maxicode_Enable":
                    zacFile._2d.Maxicode.Enable.value      = (byte)(chk.Checked ? 1 : 0);
                break;
            }

            ZAC_Changed(false);
        }
    }
}
