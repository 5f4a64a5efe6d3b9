/*
 * Switches the main window between Portuguese and English and supplies small helpers for
 * highlighting, file extensions and byte/string conversion. Change_TitleString does the language
 * work: for one project alias it rewrites tree captions, menus, tooltips, column headers, list
 * rows and combo-box items, calls ChangePromptText to relabel prompt tree nodes from a resource
 * text, and then sets the window title; for the other aliases only the title and About caption
 * change. Translation relies on parallel arrays whose entries match by position, found with
 * IndexOfArray. PromptingToArray and ArrayToPrompting move strings in and out of zero-padded
 * buffers through Encoding.Default, while StrToByteArray and SiftArrayToString work in plain
 * ASCII.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.IO;
using System.Text;

namespace RenraTro
{
    public partial class frmMain : Form
    {
        // 언어 변경
        private void ChangePromptText()
        {
            string[] list = new string[0];
            string project_res = "";

            // Only the exact text "Português" selects Portuguese; any other selection, including
            // an empty box, falls back to the English resource.
            if (cbxLanguage.Text == "Português")
            {
                project_res = RenraTro.Properties.Resources.Prompt_Tree_Português_;
            }
            else
            {
                project_res = RenraTro.Properties.Resources.Prompt_Tree_English_;
            }

            // The split is on CRLF only, so every line of the resource text must end with "\r\n"
            // to become a separate entry.
            list = project_res.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            project_res = null;

            if (list.Length > 0)
            {
                for (int i = 0; i < list.Length; i++)
                {
                    string[] data = new string[] { "", list[i].Trim() };
                    // index > 0 skips blank lines, lines with no colon and lines that start with a
                    // colon, because each of those would leave an empty key.
                    int index = data[1].IndexOf(":");
                    if (index > 0)
                    {
                        // Splitting at the first colon keeps any later colons in the value; for
                        // example " K1 : a:b " gives the key "K1" and the value "a:b", both
                        // trimmed.
                        data[0] = data[1].Substring(0, index).Trim();
                        data[1] = data[1].Substring(index + 1, data[1].Length - index - 1).Trim();

                        setPromptTreeNode(data[0], data[1]);
                    }
                }
            }
        }

        // 제목 변경
        private void Change_TitleString(string fn)
        {
            string str = "";
            bool b = true;
            int index = 0;

            // The project alias decides how much is relabelled: two named aliases and the default
            // set only the title text and the About caption, while the third also rewrites the
            // whole interface for the selected language.
            switch (proj_alias)
            {
                case ZAC.PROJ_NAME.CALVERIO:
                    str = "CALVERIO Application Creator";
                    tsmHelp_About.Text = "About ZAC v1.0";
                    break;

                case ZAC.PROJ_NAME.QUANEREL:
                    str = "QUANEREL Application Generator";
                    tsmHelp_About.Text = "About QUANEREL Application Generator v1.0";
                    break;

                case ZAC.PROJ_NAME.PRIRIRO:
                    // Setting is forced to true while the captions and items below are rewritten,
                    // and its earlier value, kept in b, is put back just before the break.
                    b = Setting;
                    Setting = true;

                    if (cbxLanguage.Text == "Português")
                    {
                        str = "Gerador de Aplicativo Pririro";
                        // These assignments index the tree directly, so they need its fixed shape:
                        // one root whose children 1 to 4 hold at least 1, 10, 3 and 10 children. A
                        // different tree throws ArgumentOutOfRangeException.
                        tvwMain.Nodes[0].Text = "Modelo de Aplicação";
                        tvwMain.Nodes[0].Nodes[0].Text = "Iniciar";
                        tvwMain.Nodes[0].Nodes[1].Text = "Configurações";
                        tvwMain.Nodes[0].Nodes[1].Nodes[0].Text = "Configurações de código de barras";
                        tvwMain.Nodes[0].Nodes[2].Text = "Menu";
                        // Builds the ten captions from the position, so child n is labelled with n
                        // + 1, for example child 0 becomes "Menu 1".
                        for (int n = 0; n < 10; n ++)
                            tvwMain.Nodes[0].Nodes[2].Nodes[n].Text = "Menu " + (n + 1).ToString();
                        tvwMain.Nodes[0].Nodes[3].Text = "Arquivo Tabela";
                        tvwMain.Nodes[0].Nodes[3].Nodes[0].Text = "1º Arquivo Tabela";
                        tvwMain.Nodes[0].Nodes[3].Nodes[1].Text = "2º Arquivo Tabela";
                        tvwMain.Nodes[0].Nodes[3].Nodes[2].Text = "3º Arquivo Tabela";
                        tvwMain.Nodes[0].Nodes[4].Text = "Formulário";
                        for (int n = 0; n < 10; n ++)
                            tvwMain.Nodes[0].Nodes[4].Nodes[n].Text = "Formulário " + (n + 1).ToString();
                    }
                    else
                    {
                        str = "Generator Application Pririro";
                        tvwMain.Nodes[0].Text = "Application Template";
                        tvwMain.Nodes[0].Nodes[0].Text = "StartUp";
                        tvwMain.Nodes[0].Nodes[1].Text = "Settings";
                        tvwMain.Nodes[0].Nodes[1].Nodes[0].Text = "Barcode Settings";
                        tvwMain.Nodes[0].Nodes[2].Text = "Menu";
                        for (int n = 0; n < 10; n++)
                            tvwMain.Nodes[0].Nodes[2].Nodes[n].Text = "Menu " + (n + 1).ToString();
                        tvwMain.Nodes[0].Nodes[3].Text = "LookUp";
                        tvwMain.Nodes[0].Nodes[3].Nodes[0].Text = "1st Lookup File";
                        tvwMain.Nodes[0].Nodes[3].Nodes[1].Text = "2nd Lookup File";
                        tvwMain.Nodes[0].Nodes[3].Nodes[2].Text = "3rd Lookup File";
                        tvwMain.Nodes[0].Nodes[4].Text = "Form";
                        for (int n = 0; n < 10; n++)
                            tvwMain.Nodes[0].Nodes[4].Nodes[n].Text = "Form " + (n + 1).ToString();
                    }

                    // The same language test is repeated for each group of captions, so the menus,
                    // the tooltips and the tree always follow one selection.
                    if (cbxLanguage.Text == "Português")
                    {
                        tsmFile.Text = "Arquivo";
                        tsmFile_New.Text = "Novo";
                        tsmFile_Open.Text = "Abrir";
                        tsmFile_Save.Text = "Salvar";
                        tsmFile_SaveAs.Text = "Salvar como";
                        tsmFile_Exit.Text = "saída";
                        tsmTransfer.Text = "Transferência";
                        tsmTransfer_SendApplication.Text = "Enviar Aplicação";
                        tsmTransfer_RecvApplication.Text = "Receba Aplicação";
                        tsmTransfer_SendLookup.Text = "Enviar Tab.Busca";
                        tsmTransfer_DirectLinkData.Text = "Transfêrencia rápida";
                        tsmTools.Text = "Ferramentas";
                        tsmTools_Simulator.Text = "simulador";
                        tsmHelp.Text = "Ajuda";
                        tsmHelp_About.Text = "Sobre Gerador de Aplicativo Pririro v1.0";
                    }
                    else
                    {
                        tsmFile.Text = "File";
                        tsmFile_New.Text = "New";
                        tsmFile_Open.Text = "Open";
                        tsmFile_Save.Text = "Save";
                        tsmFile_SaveAs.Text = "Save As";
                        tsmFile_Exit.Text = "Exit";
                        tsmTransfer.Text = "Transfer";
                        tsmTransfer_SendApplication.Text = "Send Application";
                        tsmTransfer_RecvApplication.Text = "Receive Application";
                        tsmTransfer_SendLookup.Text = "Send Lookup";
                        tsmTransfer_DirectLinkData.Text = "Direct-Link Data Transfer";
                        tsmTools.Text = "Tools";
                        tsmTools_Simulator.Text = "Simulator";
                        tsmHelp.Text = "Help";
                        tsmHelp_About.Text = "About Generator Application Pririro v1.0";
                    }

                    if (cbxLanguage.Text == "Português")
                    {
                        tspMain_New.ToolTipText = "Novo";
                        tspMain_Open.ToolTipText = "Abrir";
                        tspMain_Save.ToolTipText = "Salvar";
                        tspMain_Application.ToolTipText = "Enviar Aplicação";
                        tspMain_SendLookup.ToolTipText = "Enviar Tab.Busca";
                        tspMain_LoadFile.ToolTipText = "Transfêrencia rápida";
                        tspMain_About.ToolTipText = "Sobre";
                    }
                    else
                    {
                        tspMain_New.ToolTipText = "New";
                        tspMain_Open.ToolTipText = "Open";
                        tspMain_Save.ToolTipText = "Save";
                        tspMain_Application.ToolTipText = "Send Application";
                        tspMain_SendLookup.ToolTipText = "Send Lookup";
                        tspMain_LoadFile.ToolTipText = "Direct-Link Data Transfer";
                        tspMain_About.ToolTipText = "About";
                    }

                    // ChangePromptText reads cbxLanguage itself, so the prompt tree captions
                    // follow the same language as the literals set here.
                    ChangePromptText();

                    // Each array starts empty and is filled by whichever language branch runs; the
                    // loops after the branches copy them into the combo boxes by position.
                    string[] str_d = new string[0];
                    string[] str_n = new string[0];
                    string[] str_s = new string[0];
                    string[] str_a = new string[0];
                    string[] str_m = new string[0];
                    string[] str_p = new string[0];
                    string[] str_f = new string[0];
                    string[] str_e = new string[0];
                    string[] str_l = new string[0];
                    string[] str_c = new string[0];
                    string[] str_b = new string[0];

                    // 변환
                    string[] map_d_k = { "Nil",
                                        "Text",
                                        "Integer",
                                        "Real",
                                        "Letter",
                                        "Auto [+/-]",
                                        "Boolean",
                                        "Lookup",
                                        "Fixed Data",
                                        "Prompt",
                                        "Counter",
                                        "Passdown",
                                        "Extension",
                                        "Pause",
                                        "Alphmeric",
                                        "MSQI",
                                        "Date",
                                        "Time",
                                        "Accumulator" };

                    // Same length (19) and order as map_d_k: entry i here is the Portuguese
                    // caption for entry i there, and several entries such as "Real", "Prompt" and
                    // "MSQI" are the same in both.
                    string[] map_d_v = { "Nada",
                                        "Texto",
                                        "Inteiro",
                                        "Real",
                                        "Letra",
                                        "Auto [+/-]",
                                        "Boolean",
                                        "Arq.Tab",
                                        "Dado fixo",
                                        "Prompt",
                                        "Contador",
                                        "Passar adiante",
                                        "Extensão",
                                        "Pausa",
                                        "Alfanumérico",
                                        "MSQI",
                                        "Data",
                                        "Hora",
                                        "Acumulador" };

                    // Parallel pair for the input column, matched by position, so "Keypad" at
                    // index 1 becomes "Teclado".
                    string[] map_p_k = new string[3] { "Reader", "Keypad", "Both" };
                    string[] map_p_v = new string[3] { "Leitor", "Teclado", "Ambos" };

                    // Form Data Variable
                    if (cbxLanguage.Text == "Português")
                    {
                        // Each row needs at least 7 sub-items, because columns 1, 3 and 6 are
                        // read. Text that is not in the source array is left as it is, so rows
                        // already in Portuguese stay unchanged; for example "Lookup" is found at
                        // index 7 and becomes "Arq.Tab".
                        for (int n = 0; n < lvwForm.Items.Count; n++)
                        {
                            index = IndexOfArray(map_d_k, lvwForm.Items[n].SubItems[1].Text);
                            if (index >= 0)
                                lvwForm.Items[n].SubItems[1].Text = map_d_v[index];

                            index = IndexOfArray(map_p_k, lvwForm.Items[n].SubItems[3].Text);
                            if (index >= 0)
                                lvwForm.Items[n].SubItems[3].Text = map_p_v[index];

                            if (lvwForm.Items[n].SubItems[6].Text == "Nil")
                                lvwForm.Items[n].SubItems[6].Text = "Nada";

                            // btnMore is indexed with the row number, so it needs at least as many
                            // slots as lvwForm has rows; slots that hold null are skipped.
                            if (btnMore[n] != null)
                                btnMore[n].Text = "Mais";
                        }

                        // Only the first delimiter item is translated; the other items are left as
                        // they are.
                        cbxStartup_Delimiter.Items[0] = "Nada";

                        lvwLookup.Columns[1].Text = "Deslocamento";
                        lvwLookup.Columns[2].Text = "Tamanho";
                        lvwLookup.Columns[3].Text = "Campo-chave";

                        lvwForm.Columns[1].Text = "Tipo";
                        lvwForm.Columns[3].Text = "Entrada";
                        lvwForm.Columns[6].Text = "Variáveis";

                        lvwPrompt.Columns[1].Text = "Prompts Padrão";
                        lvwPrompt.Columns[2].Text = "Def. Usuário";

                        lvwMenu.Columns[1].Text = "Nome Item";
                        lvwMenu.Columns[2].Text = "Próximo";


                        // Menu Item Next
                        if (lvwMenu.Items.Count == 10)
                        {
                            // The translation runs only when the menu list holds exactly ten rows;
                            // with any other count the Next column is left untranslated.
                            for (int n = 0; n < 10; n ++)
                            {
                                string str_next = lvwMenu.Items[n].SubItems[2].Text;
                                // The length check keeps Substring(0, 4) in range; shorter
                                // captions are left as they are.
                                if (str_next.Length >= 4)
                                {
                                    str_next = str_next.Substring(0, 4);
                                    switch (str_next)
                                    {
                                        case "Main":
                                            lvwMenu.Items[n].SubItems[2].Text = "Principal";
                                            break;

                                        case "Form":
                                            // Replace acts on the whole caption, so the form
                                            // number stays, for example "Form 3" becomes
                                            // "Formulário 3", which has no "Form " and stays.
                                            lvwMenu.Items[n].SubItems[2].Text = lvwMenu.Items[n].SubItems[2].Text.Replace("Form ", "Formulário ");
                                            break;
                                    }
                                }
                            }
                        }

                        // 제목. 색인과 동일.
                        str_l = new string[] { "Manual", "Automático", "Não" };
                        // Arrays for the same setting keep the same order and length in both
                        // languages, so the item at each position means the same choice whichever
                        // language fills the combo.
                        str_s = new string[] { "Sem aviso", "Mostra cont", "Mostrar dados" };
                        str_a = new string[] { "Mudo", "Tom 1", "Tom 2", "Tom 3", "Tom 4", "Tom 5" };
                        str_n = new string[] { "Desliga", "Liga" };
                        str_b = new string[] { "1,Desab. Cursor", "2,Fixar Cursor", "3,Piscar Cursor" };
                        str_m = new string[] { "Mudo", "1 Bipe", "2 Bipes", "3 Bipes" };

                        // Both language versions hold 20 entries, one for each item of the
                        // function-key combos filled below.
                        str_d = new string[] {
                        "Nada",
                        "Capturar",
                        "Descarregar",
                        "Utilitários",
                        "Configurações",
                        "Busca Dado",
                        "Excluir Dados",
                        "Teste Leitor",
                        "Config. Data/H",
                        "Carregar Aplic",
                        "Memoria/Energi",
                        "Carregar Arq Tab",
                        "Upload Porta",
                        "Download Porta",
                        "Vel. Transmiss",
                        "Luz de Fundo",
                        "Exclusão Dados",
                        "Opção Entrada",
                        "Visual. Config",
                        "Calculadora" };


                        // Scan Mode
                        str_p = new string[] { "Continuo", "Alternado", "Momentâneo", "Repetir", "Laser", "Teste" };

                        // ESC/F1-F4
                        str_f = new string[] { "Principal",
                                "Formulário 1", "Formulário 2", "Formulário 3", "Formulário 4", "Formulário 5", "Formulário 6",
                                "Formulário 7", "Formulário 8", "Formulário 9", "Formulário 10",
                                "Menu 1",
                                "Menu 2",
                                "Menu 3",
                                "Menu 4",
                                "Menu 5",
                                "Menu 6",
                                "Menu 7",
                                "Menu 8",
                                "Menu 9",
                                "Menu 10",
                        };

                        // Record
                        str_e = new string[] { "Salvar", "Atualiz. Arq Tab", "Salvar & Atualiz", "Passar adiante", "Saida Registro", "Saida Tela", "Salvar&SaidaReg.", "Salvar&SaidaTela", "Remover ArqTab", "Salvar e Remover" };

                        // NEXT
                        str_c = new string[] { "Desabil.",
                                              "Formulário 1", "Formulário 2", "Formulário 3", "Formulário 4", "Formulário 5",
                                              "Formulário 6", "Formulário 7", "Formulário 8", "Formulário 9", "Formulário 10" };
                    }
                    else
                    {
                        // Reverse direction: the Portuguese arrays are searched and the English
                        // entry at the same index replaces the text, so an English row such as
                        // "Text" finds no match and stays unchanged.
                        for (int n = 0; n < lvwForm.Items.Count; n++)
                        {
                            index = IndexOfArray(map_d_v, lvwForm.Items[n].SubItems[1].Text);
                            if (index >= 0)
                                lvwForm.Items[n].SubItems[1].Text = map_d_k[index];

                            index = IndexOfArray(map_p_v, lvwForm.Items[n].SubItems[3].Text);
                            if (index >= 0)
                                lvwForm.Items[n].SubItems[3].Text = map_p_k[index];

                            // As in the Portuguese branch, only the "Nada" caption in the
                            // Variables column is translated; other variable text is kept.
                            if (lvwForm.Items[n].SubItems[6].Text == "Nada")
                                lvwForm.Items[n].SubItems[6].Text = "Nil";

                            if (btnMore[n] != null)
                                btnMore[n].Text = "More";
                        }

                        cbxStartup_Delimiter.Items[0] = "Nil";

                        lvwLookup.Columns[1].Text = "Offset";
                        lvwLookup.Columns[2].Text = "Length";
                        lvwLookup.Columns[3].Text = "Key Field";

                        lvwForm.Columns[1].Text = "Type";
                        lvwForm.Columns[3].Text = "Input";
                        lvwForm.Columns[6].Text = "Variables";

                        lvwPrompt.Columns[1].Text = "Default Prompts";
                        lvwPrompt.Columns[2].Text = "User Defines";

                        lvwMenu.Columns[1].Text = "Item Name";
                        lvwMenu.Columns[2].Text = "Next";

                        // Menu Item Next
                        if (lvwMenu.Items.Count == 10)
                        {
                            // Same ten-row rule as the Portuguese branch, keyed on the Portuguese
                            // prefixes instead.
                            for (int n = 0; n < 10; n++)
                            {
                                string str_next = lvwMenu.Items[n].SubItems[2].Text;
                                if (str_next.Length >= 4)
                                {
                                    str_next = str_next.Substring(0, 4);
                                    switch (str_next)
                                    {
                                        // "Prin" is the first four letters of "Principal", so only
                                        // that caption maps back to "Main".
                                        case "Prin":
                                            lvwMenu.Items[n].SubItems[2].Text = "Main";
                                            break;

                                        case "Form":
                                            // Replace on the whole caption keeps the number, so
                                            // "Formulário 3" becomes "Form 3"; "Form 3" has no
                                            // "Formulário" and stays as it is.
                                            lvwMenu.Items[n].SubItems[2].Text = lvwMenu.Items[n].SubItems[2].Text.Replace("Formulário", "Form");
                                            break;
                                    }
                                }
                            }
                        }

                        // 제목. 색인과 동일.
                        str_l = new string[] { "Manual", "Automatic", "No" };
                        str_s = new string[] { "No prompt", "Show count", "Show record" };

                        str_a = new string[] { "Mute", 
                                               "Tone 1", 
                                               "Tone 2", 
                                               "Tone 3", 
                                               "Tone 4", 
                                               "Tone 5" };
                        str_n = new string[] { "Turn off", "Turn on" };
                        str_b = new string[] { "1,Disable Cursor", "2,Fixed Cursor", "3,Blink Cursor" };
                        str_m = new string[] { "Mute", 
                                               "One Beep", 
                                               "Two Beeps", 
                                               "Three Beeps" };

                        str_d = new string[] { 
                            "Nil", 
                            "Collect", 
                            "Upload", 
                            "Utilities", 
                            "Settings", 
                            "Browse Data", 
                            "Delete Data", 
                            "Reader Test", 
                            "Set Date/Time", 
                            "Load Program", 
                            "Memory & Power", 
                            "Load Lookup", 
                            "Upload Port", 
                            "Download Port", 
                            "Baud Rate", 
                            "Backlight", 
                            "Data Deletion", 
                            "Entry Option", 
                            "View Settings", 
                            "Calculator" };

                        // Six scan modes, in the same order as the Portuguese list, so the
                        // selected position keeps its meaning.
                        str_p = new string[] { "Continuous", "Alternate", "Monentary", "Repeat", "Laser", "Test" };

                        // Twenty-one entries: Main, then Form 1 to 10, then Menu 1 to 10, the same
                        // layout as the Portuguese list.
                        str_f = new string[] { "Main",
                                "Form 1",
                                "Form 2",
                                "Form 3",
                                "Form 4",
                                "Form 5",
                                "Form 6",
                                "Form 7",
                                "Form 8",
                                "Form 9",
                                "Form 10",
                                "Menu 1",
                                "Menu 2",
                                "Menu 3",
                                "Menu 4",
                                "Menu 5",
                                "Menu 6",
                                "Menu 7",
                                "Menu 8",
                                "Menu 9",
                                "Menu 10"
                        };

                        // Ten record actions, matched by position with the Portuguese list.
                        str_e = new string[] { "Save", "Update Lookup", "Save & Update", "Pass down", "Output record", "Output screen", "Save & output record", "Save & output screen", "Remove form look up", "Save & Remove" };

                        // Eleven entries: a disable choice at index 0, then Form 1 to 10.
                        str_c = new string[] { "Disable", 
                                              "Form 1",
                                              "Form 2",
                                              "Form 3",
                                              "Form 4",
                                              "Form 5",
                                              "Form 6",
                                              "Form 7",
                                              "Form 8",
                                              "Form 9",
                                              "Form 10" };
                    }

                    // Items are overwritten by position rather than cleared and added again, so
                    // each combo must already hold at least as many items as its array, or
                    // ArgumentOutOfRangeException is thrown; the item count stays the same.
                    for (int n = 0; n < str_l.Length; n++) cbxInit_DataDeletion.Items[n] = str_l[n];
                    for (int n = 0; n < str_s.Length; n++) cbxInit_EntryOptions.Items[n] = str_s[n];
                    for (int n = 0; n < str_a.Length; n++) cbxInit_KeyClick.Items[n] = str_a[n];
                    for (int n = 0; n < str_n.Length; n++) cbxInit_Backlight.Items[n] = str_n[n];
                    for (int n = 0; n < str_b.Length; n++) cbxInit_CursorMode.Items[n] = str_b[n];
                    for (int n = 0; n < str_m.Length; n++) 
                    { 
                        // The warning beep and good read combos share one list of beep choices, so
                        // both must hold at least four items.
                        cbxInit_WarningBeep.Items[n] = str_m[n]; 
                        cbxInit_GoodRead.Items[n] = str_m[n]; 
                    }
                    // All seven function combos take the same 20 captions in the same order.
                    for (int n = 0; n < str_d.Length; n++) 
                    {
                        cbxFunc_1.Items[n] = str_d[n];
                        cbxFunc_2.Items[n] = str_d[n];
                        cbxFunc_3.Items[n] = str_d[n];
                        cbxFunc_4.Items[n] = str_d[n];
                        cbxFunc_5.Items[n] = str_d[n];
                        cbxFunc_6.Items[n] = str_d[n];
                        cbxFunc_7.Items[n] = str_d[n];
                    }

                    for (int n = 0; n < str_p.Length; n++) cbxLaser_ScanMode.Items[n] = str_p[n];
                    // One list of 21 targets, Main, the forms and the menus, feeds the ESC and
                    // Next combos, so each of them needs at least 21 items.
                    for (int n = 0; n < str_f.Length; n++) cbxMenu_ESC.Items[n] = str_f[n];
                    for (int n = 0; n < str_f.Length; n++) cbxForm_ESC.Items[n] = str_f[n];
                    for (int n = 0; n < str_f.Length; n++) cbxForm_Next.Items[n] = str_f[n];
                    // Unlike the other combos, this one is checked for null before its items are
                    // rewritten.
                    if (cbxMenu_NextItem != null)
                    {
                        for (int n = 0; n < str_f.Length; n++) 
                            cbxMenu_NextItem.Items[n] = str_f[n];
                    }
                    for (int n = 0; n < str_e.Length; n++) cbxForm_Record.Items[n] = str_e[n];
                    // The four FN combos share the list of disable plus ten forms.
                    for (int n = 0; n < str_c.Length; n++)
                    {
                        cbxForm_FN1.Items[n] = str_c[n];
                        cbxForm_FN2.Items[n] = str_c[n];
                        cbxForm_FN3.Items[n] = str_c[n];
                        cbxForm_FN4.Items[n] = str_c[n];
                    }
                    // Puts back the Setting value saved before the rewrite.
                    Setting = b;
                    break;

                // Any alias not matched above gets the generic title and About caption.
                default:
                    str = "ZAC";
                    tsmHelp_About.Text = "About ZAC v1.0";
                    break;
            }

            // The title is built as name, then version, then the file name in brackets, for
            // example "Generator Application Pririro" + project_version + " [ a.dat ]".
            this.Text = str + project_version + " [ " + fn + " ]";
        }

        /// <summary>
        /// fn 파일명을 -> 서브 파일명으로 반환함
        /// </summary>
        /// <param name="fn">파일명 (폴더 경로 + 파일명)</param>
        /// <returns>서브 파일명 (대문자)</returns>
        private string GetFileInfo_SubName(string fn)
        {
            // FileInfo throws ArgumentException on an empty path, so fn must be a usable path;
            // only the name part is examined afterwards.
            System.IO.FileInfo f = new System.IO.FileInfo(fn);
            string n = f.Name;
            string s = "";
            int l = 0;

            // The extension is the text after the last dot, upper-cased: "C:\data\app.dat" gives
            // "DAT" and "a.tar.gz" gives "GZ". A name with no dot, or whose only dot is its first
            // character such as ".cfg", gives "", and so does a trailing dot.
            l = n.LastIndexOf(".");
            if (l > 0)
                s = n.Substring(l + 1, n.Length - l - 1).ToUpper();

            f = null;
            return s;
        }

        /// <summary>
        /// 색 반전 리스트 뷰
        /// </summary>
        /// <param name="lvw">리스트 뷰 이름</param>
        /// <param name="index">레퍼런스 리스트 뷰 인덱스</param>
        private void SelectedIndex(ListView lvw, ref int index)
        {
            // A negative index means no row is highlighted yet. Otherwise the old row goes back to
            // white with black text, except that gray sub-items keep their gray text.
            if (index >= 0)
            {
                for (int n = 0; n < lvw.Columns.Count; n++)
                {
                    // Every item needs at least as many sub-items as the list has columns, or the
                    // SubItems indexer throws.
                    lvw.Items[index].SubItems[n].BackColor = System.Drawing.Color.White;
                    if (lvw.Items[index].SubItems[n].ForeColor != System.Drawing.Color.Gray)
                        lvw.Items[index].SubItems[n].ForeColor = System.Drawing.Color.Black;
                }
            }

            // At least one item must be selected, or SelectedItems[0] throws. The new index is
            // written back through ref, so the caller's variable always names the highlighted row
            // for the next call.
            index = lvw.SelectedItems[0].Index;
            for (int n = 0; n < lvw.Columns.Count; n++)
            {
                // Marks the row with a royal-blue background and white text, leaving gray text
                // gray so those cells stay distinguishable.
                lvw.Items[index].SubItems[n].BackColor = System.Drawing.Color.RoyalBlue;
                if (lvw.Items[index].SubItems[n].ForeColor != System.Drawing.Color.Gray)
                    lvw.Items[index].SubItems[n].ForeColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// 색 반전 트리 뷰
        /// </summary>
        /// <param name="tvw">트리 뷰 이름</param>
        /// <param name="node">레퍼런스 트리 노드</param>
        private void SelectedTreeNode(TreeView tvw, ref TreeNode node)
        {
            // Tree counterpart of SelectedIndex: null means no node is marked yet; unlike the list
            // version, the old node's text is always reset to black.
            if (node != null)
            {
                node.BackColor = System.Drawing.Color.White;
                node.ForeColor = System.Drawing.Color.Black;
            }

            // tvw.SelectedNode must not be null here, and the new node is returned through ref so
            // the next call can unmark it.
            node = tvw.SelectedNode;
            node.BackColor = System.Drawing.Color.RoyalBlue;
            node.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// 리스트 뷰 열 너비 변경 불가
        /// </summary>
        /// <param name="sender">발생 객체</param>
        /// <param name="e">이벤트 인수</param>
        private void LockColumnWidth(object sender, ColumnWidthChangingEventArgs e)
        {
            // Meant for the ColumnWidthChanging event: the proposed width is reset to the current
            // one and the change is cancelled, so dragging a header border leaves the column width
            // unchanged.
            e.NewWidth = ((ListView)sender).Columns[e.ColumnIndex].Width;
            e.Cancel = true;
        }

        /// <summary>
        /// 바이트 배열 데이터 → 문자열 (Array To Prompt String)
        /// 종지부가 있으면 까지 잘라냄.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns>UTF8으로 반환한 실제 사용되는 문자열.</returns>
        private string ArrayToPrompting(byte[] data, int offset, int length)
        {
            // The whole buffer is converted from Encoding.Default to UTF-8 and decoded. Decoding
            // stops at the first NUL character, so a buffer holding 'H', 'i', 0, 0 returns "Hi",
            // and one with no zero returns its full text.
            byte[] utf8_data = System.Text.Encoding.Convert(System.Text.Encoding.Default, System.Text.Encoding.UTF8, data);
            string str = System.Text.Encoding.UTF8.GetString(utf8_data);
            int idx = str.IndexOf("\0");

            if (idx >= 0) str = str.Substring(0, idx);
            return str;
        }

        /// <summary>
        /// 문자열 → 바이트 배열 데이터 (PromptString To Array)
        /// </summary>
        /// <param name="str"></param>
        /// <param name="data"></param>
        private void PromptingToArray(string str, ref byte[] data)
        {
            // The reverse of ArrayToPrompting: the string is encoded as UTF-16 and then converted
            // to Encoding.Default bytes, the code page ArrayToPrompting reads back.
            byte[] uni_data = System.Text.Encoding.Unicode.GetBytes(str);
            byte[] bin_data = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.Default, uni_data);

            // memset runs over the whole buffer with 0 before the copy, so bytes past the new text
            // hold zero and ArrayToPrompting stops there. Encoded text longer than data makes
            // Array.Copy throw ArgumentException, and text that fills data exactly leaves no zero
            // after it.
            memset(ref data, 0, 0, data.Length);
            Array.Copy(bin_data, 0, data, 0, bin_data.Length);
        }


        /// <summary>
        /// 지정한 메모리 주소로부터 ASCII 문자형 주소 추출 (Sift Array To String)
        /// Sift = 체로 치다
        /// </summary>
        /// <param name="data">바이트 배열 데이터</param>
        /// <param name="offset">오프셋 시작 주소</param>
        /// <param name="length">길이</param>
        /// <returns>스트링</returns>
        private string SiftArrayToString(byte[] data, int offset, int length)
        {
            string s = "";

            // Only printable ASCII, 32 to 126, is kept, and the first byte outside that range ends
            // the string. For example 'A', 'B', 0x0D, 'C' gives "AB", and a zero at offset gives
            // "".
            for (int n = offset; n < offset + length; n++)
            {
                // The range offset to offset + length must lie inside data, unless a stop byte is
                // found earlier, or IndexOutOfRangeException is thrown.
                if (data[n] < 32 || data[n] > 126) break;
                s += ((char)data[n]).ToString();
            }

            return s;
        }

        /// <summary>
        /// 바이어리 / BCD → 바이트 데이터 (Binary Array To Byte)
        /// </summary>
        /// <param name="data">바이어리 배열 데이터</param>
        /// <returns>바이트 데이터</returns>
        private byte BinaryToByte(byte[] data)
        {
            byte byte_data = 0;

            // data holds at least eight 0/1 values, least significant bit first, each weighted by
            // 2^n; for example {1,0,1,1,0,0,0,0} gives 1 + 4 + 8 = 13.
            for (int n = 0; n < 8; n++)
                byte_data += (byte)((data[n] * Math.Pow(2, n)));

            return byte_data;
        }

        /// <summary>
        /// String to Byte Array 
        /// </summary>
        /// <param name="str">문자열</param>
        /// <param name="data">바이트 배열 데이터</param>
        private void StrToByteArray(string str, ref byte[] data)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            // ASCIIEncoding turns each character outside 0 to 127 into '?', so the buffer always
            // holds one byte per UTF-16 unit of str.
            byte[] b = encoding.GetBytes(str);

            // 데이터 초기화
            memset(ref data, 0, 0, data.Length);

            // 카피
            Array.Copy(b, 0, data, 0, b.Length);
        }

        /// <summary>
        /// 인댁스 항목 검색
        /// </summary>
        /// <param name="list">문자열 배열</param>
        /// <param name="data">검색할 문자열</param>
        private int IndexOfArray(string[] list, string data)
        {
            int retval = -1;
            // Linear search with ordinal, case-sensitive string equality that returns the first
            // match or -1; for example IndexOfArray(map_p_k, "Keypad") gives 1, while "keypad"
            // gives -1.
            for (int n = 0; n < list.Length; n++)
            {
                if (list[n] == data)
                {
                    retval = n;
                    break;
                }
            }

            return retval;
        }
    }
}
