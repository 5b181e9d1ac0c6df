/*
 * Collects a person's 2006 wage-reform data (identity, held and lower grade, education, work start
 * year) plus later changes in four lists, then projects the wage history. TextChanged handlers
 * turn entered years into the three year counts, each as 2006 − year + added − gap + 1.
 * btnCS_Click checks those counts, asks the Common instance for the reform result, and flattens
 * the four change lists into strings that it parses back into FZCJSBD records. It then walks from
 * 2006-07-01 toward the chosen end date one calendar year at a time, applying changes and yearly
 * automatic steps and listing every resulting state. cbbRYSF's index decides which grade lists are
 * bound and which flag panels show; only indexes 0 and 4 carry an extra leader or 教护 flag.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using GZCS;

namespace GZCSFree
{
    public partial class frmRYInfo : Form
    {
        /// <summary>
        /// The row counter of this form's post-change list. It is reset by btnClear_Click and
        /// decremented by btnRemove_Click.
        /// </summary>
        int iIndex_ZJBD = 1;

        /// <summary>
        /// _com_win fills combo boxes (BindCombobox, BindZJCombobox); _comm performs every reform
        /// and change calculation used by btnCS_Click.
        /// </summary>
        common_win _com_win = new common_win();
        Common _comm = new Common();

        public frmRYInfo()
        {
            InitializeComponent();
        }

        //when txtbox enter, selAll
        private void FocusAndSelTextBox(GroupBox _container)
        {
            // Only direct children of the group box are scanned, so a text box nested in a panel
            // inside it gets no handler. Each call attaches another handler, so calling it twice
            // for one group attaches two.
            foreach (Control ctrl in _container.Controls)
            {
                if (ctrl is TextBox)
                {
                    ((TextBox)ctrl).MouseEnter += new EventHandler(txt_MouseEnter);
                }
            }
        }

        /// <summary>
        /// Hovering over a hooked box focuses it and selects its whole text, so the next keystroke
        /// replaces the old value instead of appending to it.
        /// </summary>
        private void txt_MouseEnter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Focus();
            txt.SelectAll();
        }
        #region load
        private void frmRYInfo_Load(object sender, EventArgs e)
        {
            InitFrmData();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitFrmData()
        {
            // 2006 is the reform year; every year list on the change tabs starts there and the
            // date checks in the Add handlers compare against it.
            int iStartYear = 2006;

            int iYear = DateTime.Now.Year;
            // One pass per year from 2006 to the current clock year fills all four change-tab year
            // lists alike; a clock year of 2024 gives 19 entries, 2006 through 2024.
            for (int i = iStartYear; i <= iYear; i++)
            {
                #region 工改基本信息中填入日期的combobox
                cbbYear.Items.Add(i.ToString());
                #endregion

                #region 级别或岗位Tab中添加信息
                cbbYear_JB.Items.Add(i.ToString());
                #endregion

                #region 学历Tab中添加信息
                cbbYear_XL.Items.Add(i.ToString());
                #endregion

                #region 考核Tab中添加信息
                cbbYear_KH.Items.Add(i.ToString());
                #endregion
            }

            #region 工改基本信息中填入日期的combobox
            // Index 1 is the second listed year (2007) and month index 2 is "3". btnClear_Click
            // and btnClear_JB_Click restore these same defaults. Index 1 needs at least two years
            // in the list.
            cbbYear.SelectedIndex = 1;
            cbbMonth.SelectedIndex = 2;
            #endregion

            #region 级别或岗位Tab中添加信息
            cbbYear_JB.SelectedIndex = 1;
            cbbMonth_JB.SelectedIndex = 2;
            // Setting this index fires cbbGaoDingOrDiDing_SelectedIndexChanged, which also moves
            // cbbMemo_JB to the matching index; the next lines then set the unit and memo
            // explicitly.
            cbbGaoDingOrDiDing.SelectedIndex = 0;
            cbbJBOrDC.SelectedIndex = 0;
            cbbMemo_JB.SelectedIndex = 0;
            #endregion

            #region 学历Tab中添加信息
            cbbYear_XL.SelectedIndex = 1;
            cbbMonth_XL.SelectedIndex = 2;
            #endregion

            #region 考核Tab中添加信息
            // The assessment year starts at the first year, 2006. Result index 2 is "称职以下",
            // because the tab's note says unrecorded years count as 称职 and only lower results need
            // entering.
            cbbYear_KH.SelectedIndex = 0;
            cmbKHJG.SelectedIndex = 2;
            #endregion

            #region 职级Tab中添加信息
            cbbMemo_ZJ.SelectedIndex = 0;
            #endregion
            #region
            // Hover-to-select is attached only to the four groups whose text boxes take typed
            // numbers.
            FocusAndSelTextBox(gbGGFJInfo);
            FocusAndSelTextBox(gbSRZJ);
            FocusAndSelTextBox(gbDYZJ);
            FocusAndSelTextBox(gbCGSJ);
            #endregion

            // Both education lists bind from the same CanShu.WHCD source.
            // cbbWHCD_SelectedIndexChanged later pairs position n in cbbWHCD with position n+1 in
            // cbbNewXL.
            _com_win.BindCombobox(cbbNewXL, CanShu.WHCD, 13);
            _com_win.BindCombobox(cbbWHCD, CanShu.WHCD, 12);
            // Category 0 binds the 公务员 lists; true marks the lower-grade list.
            // cbbRYSF_SelectedIndexChanged rebinds all three lists for other identities.
            _com_win.BindZJCombobox(cbbDZJ, 0, true);//公务员低一职级
            _com_win.BindZJCombobox(cbbZJ, 0, false);//公务员当前职级
            _com_win.BindZJCombobox(cbbSRZJ, 0, false);//公务员时任职级
            // No identity is chosen here. The SelectedIndex assignment near the end of this method
            // runs cbbRYSF_SelectedIndexChanged, which binds the grade lists for that identity.
            _com_win.BindCombobox(cbbRYSF, CanShu.RYSF);

            // Builds one keyboard chain: txtRXZYear → txtRDZYear → txtCGSJ → txtXXNX → txtRXZNX →
            // txtRDZNX → txtTGNX. Enter or Down moves forward and Up moves back, and a null
            // neighbour stops movement at either end. The added-years and gap boxes are not in the
            // chain.
            SetTextBoxKeys(txtRXZYear, txtRDZYear, null);
            SetTextBoxKeys(txtRDZYear, txtCGSJ, txtRXZYear);
            SetTextBoxKeys(txtCGSJ, txtXXNX, txtRDZYear);
            SetTextBoxKeys(txtXXNX, txtRXZNX, txtCGSJ);
            SetTextBoxKeys(txtRXZNX, txtRDZNX, txtXXNX);
            SetTextBoxKeys(txtRDZNX, txtTGNX, txtRXZNX);
            SetTextBoxKeys(txtTGNX, null, txtRDZNX);

            #region SetTextBoxIndex
            // Every text box in these four groups turns SkyBlue while focused and White when focus
            // leaves.
            SetTextBoxEnterColor(gbSRZJ);//时任职级
            SetTextBoxEnterColor(gbDYZJ);//低一职级
            SetTextBoxEnterColor(gbCGSJ);//参工时间
            SetTextBoxEnterColor(gbGGFJInfo);
            #endregion

            // The form is shown first because Focus only succeeds on a visible control; this way
            // the cursor starts in the held-grade year box with its text selected.
            this.Show();
            txtRXZYear.Focus();
            txtRXZYear.SelectAll();

            // Choosing the first identity runs cbbRYSF_SelectedIndexChanged whenever the index
            // actually changes. That handler binds the grade lists, preselects grades and sets the
            // panels and column titles.
            cbbRYSF.SelectedIndex = 0;
            // If the clock reads before 2006, the year loop above added nothing. After the
            // message, the end-date lists below are left unfilled.
            if (iYear < iStartYear)
            {
                MessageBox.Show("当前系统时间小于2006年，请正确设置系统日期！", "错误",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The end-date year list covers the current year and the ten years after it, 11
            // entries in all. The first entry, the current year, is preselected.
            for (int i = iYear; i <= iYear + 10; i++)
            {
                comboBoxYear.Items.Add(i.ToString());
           }
            comboBoxYear.SelectedIndex = 0;

            // Months are 1 to 12, and the current month is preselected: in May, index 4 shows "5".
            // btnCS_Click builds the end date from these two texts with day 1.
            for(int m=1;m<=12;m++)
            {
                comboBoxMonth.Items.Add(m.ToString() );
            }
            comboBoxMonth.SelectedIndex = DateTime.Now.Month-1;
        }
        #endregion

        #region tab0:工改基本信息
        /// <summary>
        /// Runs whenever the held grade changes, including selections made by
        /// cbbRYSF_SelectedIndexChanged. After the lower grade, it moves cbbZJ, the grade offered
        /// for the next change row, to the entry one above the held grade's text.
        /// </summary>
        private void cbbSRZJ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lower grade is two entries further down its list, e.g. held grade at index 6
            // gives lower grade at index 8. The last held grade maps to index 0 instead, or to no
            // selection when the previous identity (普通工人) left the lower-grade list empty.
            if (cbbSRZJ.SelectedIndex == cbbSRZJ.Items.Count - 1)
            {
                cbbDZJ.SelectedIndex = cbbDZJ.Items.Count > 0 ? 0 : -1;
            }
            else
            {
                cbbDZJ.SelectedIndex = cbbSRZJ.SelectedIndex + 2;
            }

            //当前职级
            string strSRZJ = cbbSRZJ.SelectedItem.ToString();
            // The held grade is found in cbbZJ by its display text, because cbbZJ may be bound
            // from a different category than cbbSRZJ. If it is found at index k, cbbZJ goes to
            // k−1; at k = 0 it stays at 0. For example, a match at index 6 selects index 5.
            int iSRZJIndex = GetIndexFromCombobox(cbbZJ, strSRZJ);

            if (iSRZJIndex == 0)
            {
                cbbZJ.SelectedIndex = iSRZJIndex;
            }
            else
            {
                cbbZJ.SelectedIndex = iSRZJIndex - 1;
            }
        }

        /// <summary>
        /// Linear search on each item's ToString text; returns the first matching index, or −1 when
        /// no item matches.
        /// </summary>
        private int GetIndexFromCombobox(ComboBox cbb, string strText)
        {
            for (int i = 0; i < cbb.Items.Count; i++)
            {
                string strCBBItemText = cbb.Items[i].ToString();
                if (strCBBItemText == strText)
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion

        #region tab1:工改后变动情况
        #region 消除按扭
        /// <summary>
        /// Shared by btnClose on the input tab and btnClose2 on the results tab. btnClose is also
        /// the form's CancelButton, so Esc closes the form the same way.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 滚动年限、间断年限计算
        /// <summary>
        /// Wired to txtRXZYear, txtXZAdd and txtXZSub, so any edit of the three recomputes
        /// txtRXZNX. The field is cleared first: if any input fails its check, txtRXZNX stays empty
        /// and btnCS_Click rejects it later. An empty year counts as 2006 and empty added or gap
        /// years count as 0.
        /// </summary>
        private void XZJNF_Change(object sender, EventArgs e)
        {
            //当前职级变化
            int iYear = 2006;
            int iSubAdd = 0;
            int iSubNF = 0;
            txtRXZNX.Text = "";

            //年份
            if (txtRXZYear.Text.Trim() == "")
            {
                iYear = 2006;
            }
            else
            {
                // The year must parse as an integer no later than 2006; earlier years give longer
                // counts.
                if (!int.TryParse(txtRXZYear.Text.Trim(), out iYear))
                {
                    MessageAndFocus("请正确录入任现职时间！", txtRXZYear);
                    return;
                }
                else
                {
                    if (iYear > 2006)
                    {
                        MessageAndFocus("任现职时间不能晚于2006年！", txtRXZYear);
                        return;
                    }
                }
            }

            //追加年限
            if (txtXZAdd.Text.Trim() == "")
            {
                iSubAdd = 0;
            }
            else
            {
                // Added years and gap years must parse as integers of at least 0. The first
                // failing field shows its message, takes focus and stops the calculation.
                if (int.TryParse(txtXZAdd.Text, out iSubAdd))
                {
                    if (iSubAdd < 0)
                    {
                        MessageAndFocus("现职级追加年限不能小于0！", txtXZAdd);
                        return;
                    }
                }
                else
                {
                    MessageAndFocus("请正确录入任现职追加年限！", txtXZAdd);
                    return;
                }
            }

            //间断年限计算
            if (txtXZSub.Text.Trim() == "")
            {
                iSubNF = 0;
            }
            else
            {
                if (int.TryParse(txtXZSub.Text, out iSubNF))
                {
                    if (iSubNF < 0)
                    {
                        MessageAndFocus("任现职间断年限不能小于0！", txtXZSub);
                        return;
                    }
                }
                else
                {
                    MessageAndFocus("请正确录入任现职间断年限！", txtXZSub);
                    return;
                }
            }

            // The + 1 counts 2006 itself. With the default year 2002 and no added or gap years the
            // result is 5, the value txtRXZNX starts with; year 2002, added 1 and gap 2 gives 2006
            // − 2002 + 1 − 2 + 1 = 4.
            txtRXZNX.Text = (2006 - iYear + iSubAdd - iSubNF + 1).ToString();
        }

        /// <summary>
        /// Same rules as XZJNF_Change, but for the lower grade's year, added and gap boxes. It is
        /// wired only to those three text boxes, so picking another entry in cbbDZJ does not
        /// recompute txtRDZNX.
        /// </summary>
        private void DZJNF_Change(object sender, EventArgs e)
        {
            //低急职级已经为空时，将职级清空
            if (cbbDZJ.Text == "")
            {
                // An empty cbbDZJ happens for the 普通工人 identities, whose lower-grade list is
                // cleared. btnCS_Click then skips the lower-grade year count.
                txtRDZNX.Text = "";
                return;
            }

            int iYear = 2006;
            int iSubAdd = 0;
            int iSubNF = 0;

            //年份
            if (txtRDZYear.Text.Trim() == "")
            {
                iYear = 2006;
            }
            else
            {
                if (!int.TryParse(txtRDZYear.Text.Trim(), out iYear))
                {
                    MessageAndFocus("请正确录入任低职时间！", txtRDZYear);
                    return;
                }
                else
                {
                    if (iYear > 2006)
                    {
                        MessageAndFocus("任低职时间不能晚于2006年！", txtRDZYear);
                        return;
                    }
                }
            }

            //追加年限
            if (txtDZAdd.Text.Trim() == "")
            {
                iSubAdd = 0;
            }
            else
            {
                if (int.TryParse(txtDZAdd.Text, out iSubAdd))
                {
                    if (iSubAdd < 0)
                    {
                        MessageAndFocus("任低职追加不能小于0！", txtDZAdd);
                        return;
                    }
                }
                else
                {
                    MessageAndFocus("请正确录入任低职追加年限！", txtDZAdd);
                    return;
                }
            }

            //间断年限计算
            if (txtDZSub.Text.Trim() == "")
            {
                iSubNF = 0;
            }
            else
            {
                if (int.TryParse(txtDZSub.Text, out iSubNF))
                {
                    if (iSubNF < 0)
                    {
                        MessageAndFocus("任低职级间断不能小于0！", txtDZSub);
                        return;
                    }
                }
                else
                {
                    MessageAndFocus("请正确录入任低职间断年限！", txtDZSub);
                    return;
                }
            }

            // Same inclusive formula as the held grade: the default 1995 with no added or gap
            // years gives 2006 − 1995 + 1 = 12, matching the starting text of txtRDZNX.
            txtRDZNX.Text = (2006 - iYear + iSubAdd - iSubNF + 1).ToString();
        }
        #endregion

        #region 工龄年限计算
        /// <summary>
        /// Recomputes txtTGNX whenever the work start year, the 不称职 years or the uncounted study
        /// years change. Checks run in the order year, study years, 不称职 years; the first failure
        /// shows a message and leaves txtTGNX unchanged.
        /// </summary>
        private void CGSJ_BCZ_XXNX_Change(object sender, EventArgs e)
        {
            int iYear = 2006;
            int iSubNF = 0;
            int iXXNX = 0;

            //年份
            if (txtCGSJ.Text.Trim() == "")
            {
                iYear = 2006;
            }
            else
            {
                if (!int.TryParse(txtCGSJ.Text.Trim(), out iYear))
                {
                    MessageAndFocus("请正确录入参工时间！", txtCGSJ);
                    return;
                }
                else
                {
                    if (iYear > 2006)
                    {
                        MessageAndFocus("参加工作时间不能晚于2006年！", txtCGSJ);
                        return;
                    }
                }
            }

            //学习年限
            if (txtXXNX.Text.Trim() == "")
            {
                iXXNX = 0;
            }
            else
            {
                if (int.TryParse(txtXXNX.Text.Trim(), out iXXNX))
                {
                    if (iXXNX < 0)
                    {
                        MessageAndFocus("学习年限不能小于0！", txtXXNX);
                        return;
                    }
                }
                else
                {
                    MessageAndFocus("请正确录入学习年限！", txtXXNX);
                    return;
                }
            }

            //不称职年限
            if (txtBCZ.Text.Trim() == "")
            {
                iSubNF = 0;
            }
            else
            {
                if (int.TryParse(txtBCZ.Text.Trim(), out iSubNF))
                {
                    if (iSubNF < 0)
                    {
                        MessageAndFocus("不称职年限不能小于0！", txtBCZ);
                        return;
                    }
                }
                else
                {
                    MessageAndFocus("请正确录入不称职年限！", txtBCZ);
                    return;
                }
            }

            // Study years add to the total and 不称职 years subtract from it, with + 1 counting 2006
            // itself. The default start year 1974 gives 33; adding 3 study years and 1 不称职 year
            // gives 33 + 3 − 1 = 35.
            txtTGNX.Text = (2006 - iYear + iXXNX - iSubNF + 1).ToString();
        }
        #endregion

        #region 输入框键盘事件
        private void SetTextBoxKeys(TextBox txt, TextBox enter_DownKeyTxt, TextBox upKeyTxt)
        {
            // Tag holds a two-element array, [up neighbour, down neighbour], which txt_KeyUp reads
            // back; any earlier Tag value on the box is replaced.
            txt.Tag = new TextBox[] { upKeyTxt, enter_DownKeyTxt };
            txt.KeyUp += new KeyEventHandler(txt_KeyUp);
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox currTxt = sender as TextBox;
            TextBox upKeyTxt = (currTxt.Tag as TextBox[])[0];
            TextBox enter_DownKeyTxt = (currTxt.Tag as TextBox[])[1];

            // Keys.Enter and Keys.Return share one value, so both tests match the same key. The
            // move happens on key release because the handler is on KeyUp.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (enter_DownKeyTxt != null)
                {
                    enter_DownKeyTxt.Focus();
                    enter_DownKeyTxt.SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (upKeyTxt != null)
                {
                    upKeyTxt.Focus();
                    upKeyTxt.SelectAll();
                }
            }
        }
        #endregion

        #region  返回按扭
        /// <summary>
        /// Returns from the results tab to the input tab without clearing anything, so the inputs
        /// can be adjusted and btnCS_Click run again.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            tabControlMain.SelectedTab = tabGGInfo;
        }
        #endregion
        #endregion

        #region textbox:enter selectall
        private void MessageAndFocus(string strMsg, TextBox txt)
        {
            // Because the validators run on TextChanged, this message can appear on the very
            // keystroke that made the text invalid. Focus and SelectAll then let the user retype
            // the value at once.
            MessageBox.Show(strMsg, "提示信息",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            txt.Focus();
            txt.SelectAll();
        }
        #endregion

        #region btnCS_clickInt:开始测算
        /// <summary>
        /// Runs the whole calculation: it checks the year counts, flattens the four change lists
        /// into strings and gets the reform result for the identity. It then builds the 2006-07-01
        /// starting state, parses the strings into change records, steps through the years applying
        /// changes and automatic promotions, and finally fills the results tab and switches to it.
        /// </summary>
        private void btnCS_Click(object sender, EventArgs e)
        {
            //判断着日期是否正确录入
            #region 判断人员身份、现职级、时任职级、低一职级等信息年限的正确性。并获取相应的信息
            string strRYSF = cbbRYSF.Text;

            string strSRZJ = cbbSRZJ.Text;
            int iRXZNX = 0;
            // txtRXZNX is normally filled by XZJNF_Change but stays editable; it must hold an
            // integer of at least 1.
            if (!int.TryParse(txtRXZNX.Text.Trim(), out iRXZNX))
            {
                MessageAndFocus("请正确录入任现职级年限！", txtRXZNX);
                return;
            }
            if (iRXZNX <= 0)
            {
                MessageAndFocus("任现职级年限不能小于0！", txtRXZNX);
                return;
            }

            string strDZJ = cbbDZJ.Text;
            int iRDZNX = 0;
            // The lower-grade count is checked only when a lower grade is selected; otherwise
            // iRDZNX stays 0 and an empty lower grade is passed on.
            if (strDZJ.Trim() != "")
            {
                if (!int.TryParse(txtRDZNX.Text.Trim(), out iRDZNX))
                {
                    MessageAndFocus("请正确录入任低职级年限！", txtRDZNX);
                    return;
                }
                if (iRDZNX <= 0)
                {
                    MessageAndFocus("任低职级年限不能小于0！", txtRDZNX);
                    return;
                }
            }

            int iTGNX = 0;
            if (!int.TryParse(txtTGNX.Text.Trim(), out iTGNX))
            {
                MessageAndFocus("请正确录入套改年限！", txtTGNX);
                return;
            }
            if (iTGNX <= 0)
            {
                MessageAndFocus("套改年限不能小于0！", txtTGNX);
                return;
            }

            string strWHCD = cbbWHCD.Text;
            bool bLD = false;
            // The leader flag comes from the reform-tab radios only for 公务员, and the 教护 flag only
            // for 事业专业技术人员; every other identity passes false for both.
            if (strRYSF == "公务员")
            {
                bLD = radLD_TG.Checked;
            }
            //学历暂无领导一说法
            bool bJH = false;
            if (strRYSF == "事业专业技术人员")
            {
                bJH = radJH_TG.Checked;
            }
            #endregion

            #region 获取工改后变动信息
            #region 职级信息遍历
            // Each list becomes one string: rows are joined by ';' and fields by ','. The fields
            // are split apart again below, so no field text may itself contain a comma or a
            // semicolon.
            string strZJBDInfo = "";
            string strJBORDCBDInfo = "";
            string strXLBDInfo = "";
            string strZJBDKHJG = "";
            for (int i = 0; i < lvZJBD.Items.Count; i++)
            {
                ListViewItem lvi = lvZJBD.Items[i];
                // SubItems[1] holds "year-month", such as "2008-3". Appending "-1" makes
                // "2008-3-1", a full date for the Convert.ToDateTime call when the string is
                // parsed.
                strZJBDInfo = strZJBDInfo + lvi.SubItems[1].Text + "-1," + lvi.SubItems[2].Text + ",";
                #region 是否领导或教护
                // A grade row becomes "date,grade,isLD,isJH,memo". The 是/否 column goes into the
                // leader slot for identity index 0 and into the 教护 slot for index 4, for example
                // "2008-3-1,<grade>,true,false,职务变动".
                if (cbbRYSF.SelectedIndex == 0)
                {
                    if (lvi.SubItems[3].Text == "是")
                        strZJBDInfo += "true,false";
                    else
                        strZJBDInfo += "false,false";
                }
                else if (cbbRYSF.SelectedIndex == 4)
                {
                    if (lvi.SubItems[3].Text == "是")
                        strZJBDInfo += "false,true";
                    else
                        strZJBDInfo += "false,false";
                }
                else
                {
                    strZJBDInfo += "false,false";
                }
                #endregion
                // The memo is the fifth field, so the parser below reads it as item 4.
                strZJBDInfo = strZJBDInfo + "," + lvi.SubItems[4].Text;
                if (i < lvZJBD.Items.Count - 1)
                {
                    strZJBDInfo += ";";
                }
            }
            #endregion

            #region 级别信息遍历
            for (int i = 0; i < lvJBBH.Items.Count; i++)
            {
                ListViewItem lvi = lvJBBH.Items[i];
                // A level row becomes "date,direction,value,unit,memo", for example
                // "2009-3-1,增加(高定),1,级,获奖".
                strJBORDCBDInfo = strJBORDCBDInfo + lvi.SubItems[1].Text +
                    "-1," + lvi.SubItems[2].Text + ",";
                strJBORDCBDInfo = strJBORDCBDInfo + lvi.SubItems[3].Text + "," +
                    lvi.SubItems[4].Text + "," + lvi.SubItems[5].Text;
                if (i != lvJBBH.Items.Count - 1)
                {
                    strJBORDCBDInfo += ";";
                }
            }
            #endregion

            #region 学历信息遍历
            for (int i = 0; i < lvXLBH.Items.Count; i++)
            {
                ListViewItem lvi = lvXLBH.Items[i];
                // An education row becomes "date,education" with the same "-1" day suffix.
                strXLBDInfo = strXLBDInfo + lvi.SubItems[1].Text + "-1,"
                    + lvi.SubItems[2].Text;
                if (i != lvXLBH.Items.Count - 1)
                {
                    strXLBDInfo += ";";
                }
            }
            #endregion

            #region 考核结果遍历
            for (int i = 0; i < lvNDKH.Items.Count; i++)
            {
                ListViewItem lvi = lvNDKH.Items[i];
                // An assessment row becomes "year,result", with the year taken from the row's main
                // text, for example "2008,称职以下".
                strZJBDKHJG = strZJBDKHJG + lvi.Text.Trim() + "," +
                    lvi.SubItems[1].Text.Trim();
                if (i != lvNDKH.Items.Count - 1)
                {
                    strZJBDKHJG += ";";
                }
            }
            #endregion
            #endregion

            #region 开始测算结果
            // Info2006 bundles the reform-date inputs handed to the identity-specific GetTGJG_*
            // method.
            Info2006 oInfo2006 = new Info2006();
            oInfo2006.RYSF = strRYSF;
            oInfo2006.ZJ = strSRZJ;
            oInfo2006.ZJNX = iRXZNX;
            oInfo2006.DZJ = strDZJ;
            oInfo2006.DZJNX = iRDZNX;
            oInfo2006.WHCD = strWHCD;
            oInfo2006.TGNX = iTGNX;

            TGJG oCurrJG = new TGJG();
            // The out parameter of the GetTGJG_* call supplies listJG. The display code reads its
            // first three entries as the results by held grade, by lower grade and by education.
            List<TGJG> listJG = new List<TGJG>(3);

            #region 获取套改结果
            // Each identity name maps to its own calculation. The two 普通工人 identities pass no
            // lower grade, and 事业普通工人 passes no grade at all.
            switch (oInfo2006.RYSF)
            {
                case "公务员":
                    oCurrJG = _comm.GetTGJG_GWY
                         (oInfo2006.ZJ, oInfo2006.ZJNX, oInfo2006.DZJ, oInfo2006.DZJNX,
                         oInfo2006.TGNX, oInfo2006.WHCD, out listJG);
                    break;
                case "机关技术工人":
                    oCurrJG = _comm.GetTGJG_JGJG
                         (oInfo2006.ZJ, oInfo2006.ZJNX, oInfo2006.DZJ, oInfo2006.DZJNX,
                         oInfo2006.TGNX, oInfo2006.WHCD, out listJG);
                    break;
                case "机关普通工人":
                    oCurrJG = _comm.GetTGJG_JGPG
                         (oInfo2006.ZJ, oInfo2006.TGNX, oInfo2006.WHCD, out listJG);
                    break;
                case "事业管理人员":
                    oCurrJG = _comm.GetTGJG_SYGL
                         (oInfo2006.ZJ, oInfo2006.ZJNX, oInfo2006.DZJ, oInfo2006.DZJNX,
                         oInfo2006.TGNX, oInfo2006.WHCD, out listJG);
                    break;
                case "事业专业技术人员":
                    oCurrJG = _comm.GetTGJG_SYZY
                         (oInfo2006.ZJ, oInfo2006.ZJNX, oInfo2006.DZJ, oInfo2006.DZJNX,
                         oInfo2006.TGNX, oInfo2006.WHCD, out listJG);
                    break;
                case "事业技术工人":
                    oCurrJG = _comm.GetTGJG_SYJG
                         (oInfo2006.ZJ, oInfo2006.ZJNX, oInfo2006.DZJ, oInfo2006.DZJNX,
                         oInfo2006.TGNX, oInfo2006.WHCD, out listJG);
                    break;
                case "事业普通工人":
                    oCurrJG = _comm.GetTGJG_SYPG
                         (oInfo2006.TGNX, oInfo2006.WHCD, out listJG);
                    break;
            }
            #endregion

            #region 天级套改结果
            // The chosen result is appended after the alternatives; the display code reads only
            // entries 0 to 2 and oCurrJG itself.
            listJG.Add(oCurrJG);

            // The starting state is dated 2006-07-01 and carries the reform-tab leader and 教护
            // flags. Its level and step come from the chosen result, and both start-count years
            // begin at 2006.
            BDInfo oBDInfo2006 = new BDInfo("2006-07-01", oInfo2006.RYSF,
                oInfo2006.ZJ, bLD, bJH);
            oBDInfo2006.WHCD = oInfo2006.WHCD;
            oBDInfo2006.JB = oCurrJG.JB;
            oBDInfo2006.DC = oCurrJG.DC;
            oBDInfo2006.SetJBGZ();
            oBDInfo2006.SetJH10();
            oBDInfo2006.JBQKNX = 2006;
            oBDInfo2006.DCQKNF = 2006;
            oBDInfo2006.CanGD = true;
            oBDInfo2006.Reason = "工资套改";
            // TGType 0, 1 or 2 names which alternative was chosen; the same mapping labels txtTGLX
            // in the display code.
            switch (oCurrJG.TGType)
            {
                case 0:
                    oBDInfo2006.Memo = "按现职级套改";
                    break;
                case 1:
                    oBDInfo2006.Memo = "按低职级套改";
                    break;
                case 2:
                    oBDInfo2006.Memo = "按学历套改";
                    break;
            }
            #endregion

            #region '变动工资信息'
            // listBDInfo holds one row per state, each added as a Clone() of the running
            // oBDInfo2006; the reform-date state comes first. lstFzcBD gathers every manual change
            // from the three lists.
            List<BDInfo> listBDInfo = new List<BDInfo>();
            List<FZCJSBD> lstFzcBD = new List<FZCJSBD>();
            listBDInfo.Add((BDInfo)oBDInfo2006.Clone());


            #region 各种变动信息装载
            //职务变动
            if (!string.IsNullOrEmpty(strZJBDInfo.Trim()))
            {
                // Each grade row becomes a BDType 0 change, with its date, grade, flags and memo
                // read back by field position.
                foreach (string strZJBD in strZJBDInfo.Split(';'))
                {
                    string[] strZJBDItem = strZJBD.Split(',');
                    string strZJ = strZJBDItem[1];
                    bool bIsLD = Convert.ToBoolean(strZJBDItem[2]);
                    bool bIsJH = Convert.ToBoolean(strZJBDItem[3]);
                    string strZJBDReason = strZJBDItem[4];

                    FZCJSBD oFzcBD = new FZCJSBD();
                    oFzcBD.BDType = 0;
                    oFzcBD.ZJ = strZJ;
                    oFzcBD.RYSF = strRYSF;
                    oFzcBD.RZSJ = Convert.ToDateTime(strZJBDItem[0]);
                    oFzcBD.IsLD = bIsLD;
                    oFzcBD.IsJH = bIsJH;
                    oFzcBD.Reason = strZJBDReason;
                    lstFzcBD.Add(oFzcBD);
                }
            }
            //级或岗位变动
            if (!string.IsNullOrEmpty(strJBORDCBDInfo.Trim()))
            {
                foreach (string strZJBD in strJBORDCBDInfo.Split(';'))
                {
                    string[] strZJBDItem = strZJBD.Split(',');
                    FZCJSBD oFzcBD = new FZCJSBD();
                    oFzcBD.BDType = 1;
                    oFzcBD.RYSF = strRYSF;
                    oFzcBD.RZSJ = Convert.ToDateTime(strZJBDItem[0]);
                    // AddAction is 0 only for the exact text "增加(高定)" and 1 for anything else.
                    // JBAction is 0 only when a 公务员 row uses the unit "级"; every other case gets
                    // 1.
                    oFzcBD.AddAction = strZJBDItem[1] == "增加(高定)" ? 0 : 1;
                    // btnAdd_JB_Click only adds rows whose value already parsed as an integer, so
                    // this conversion reads back a checked number.
                    oFzcBD.AddSubValue = Convert.ToInt32(strZJBDItem[2]);
                    oFzcBD.JBAction = 1;
                    if (strRYSF == "公务员" && strZJBDItem[3] == "级")
                    {
                        oFzcBD.JBAction = 0;
                    }

                    oFzcBD.Reason = strZJBDItem[4];
                    lstFzcBD.Add(oFzcBD);
                }
            }
            //学历变动
            if (!string.IsNullOrEmpty(strXLBDInfo.Trim()))
            {
                // Each education row becomes a BDType 2 change, with its date and new education.
                foreach (string strZJBD in strXLBDInfo.Split(';'))
                {
                    string[] strZJBDItem = strZJBD.Split(',');
                    FZCJSBD oFzcBD = new FZCJSBD();
                    oFzcBD.BDType = 2;
                    oFzcBD.RYSF = strRYSF;
                    oFzcBD.RZSJ = Convert.ToDateTime(strZJBDItem[0]);
                    oFzcBD.WHCD = strZJBDItem[1];
                    lstFzcBD.Add(oFzcBD);
                }
            }
            #endregion

            #region gundiong jiaojiang kaogong 自动进步
            //考核情况遍历装载
            List<Maticsoft.Model.tbNDKH> listKH = new List<Maticsoft.Model.tbNDKH>();
            if (!string.IsNullOrEmpty(strZJBDKHJG.Trim()))
            {
                // Each assessment row becomes one tbNDKH entry. The list is re-sorted after every
                // add, so it ends in ascending year order for the IsGunDong and IsJS* checks.
                foreach (string strZJBD in strZJBDKHJG.Split(';'))
                {
                    Maticsoft.Model.tbNDKH oKH = new Maticsoft.Model.tbNDKH();
                    string[] strZJBDItem = strZJBD.Split(',');
                    oKH.fYear = Convert.ToInt32(strZJBDItem[0]);
                    oKH.fKHJG = strZJBDItem[1];
                    listKH.Add(oKH);
                    listKH.Sort(delegate(Maticsoft.Model.tbNDKH x, Maticsoft.Model.tbNDKH y)
                    {
                        return Convert.ToInt32(x.fYear).CompareTo(Convert.ToInt32(y.fYear));
                    });
                }
            }
            #endregion

            // The walk starts at the reform date. It ends at whichever is later, now or the first
            // day of the chosen month: on 2024-05-15 a choice of 2026-3 gives 2026-03-01, while
            // 2024-5 gives 2024-05-01, which is earlier, so the end stays now.
            DateTime ddKJStart = new DateTime(2006, 7, 1);
            DateTime ddKJEndReal = DateTime.Now;
            DateTime ddKJEnd = new DateTime(Convert.ToInt32(comboBoxYear.Text),
                Convert.ToInt32(comboBoxMonth.Text), 1);
            if (ddKJEnd >= ddKJEndReal)
            {
                ddKJEndReal = ddKJEnd;
            }

            // Each pass covers ddKJStart to the next 1 January, except the pass in the end date's
            // year. With end 2008-03-01: 2006-07-01→2007-01-01 with checks for 2007, then
            // 2007-01-01→2008-01-01 with checks for 2008, then 2008-01-01→2008-03-01, and stop.
            while (ddKJStart < ddKJEndReal)
            {
                if ((ddKJStart.Year) == (ddKJEndReal.Year))
                {
                    // In the final year only the manual changes that GetFZCJSBDInfo returns for
                    // the window up to the end date are applied. Each goes through ZWBD, JBBD or
                    // XLBD by its BDType, SetGZ recomputes the wages, and the state is recorded.
                    List<FZCJSBD> listFJInfo = _comm.GetFZCJSBDInfo(ddKJStart, ddKJEndReal, lstFzcBD);
                    foreach (FZCJSBD oFJInfo in listFJInfo)
                    {
                        if (oFJInfo.BDType == 0)
                        {
                            oBDInfo2006 = _comm.ZWBD(oBDInfo2006, oFJInfo);
                        }
                        else if (oFJInfo.BDType == 1)
                        {
                            oBDInfo2006 = _comm.JBBD(oBDInfo2006, oFJInfo);
                        }
                        else if (oFJInfo.BDType == 2)
                        {
                            oBDInfo2006 = _comm.XLBD(oBDInfo2006, oFJInfo);
                        }
                        oBDInfo2006.SetGZ();
                        listBDInfo.Add((BDInfo)(oBDInfo2006.Clone()));
                    }
                    // The loop stops after the final year's changes; that partial year runs none
                    // of the five automatic checks.
                    break;
                }
                else
                {
                    // The window ends at the next 1 January. Its year, iYear, is both the year the
                    // automatic checks test and the effective date they stamp on any step they
                    // take.
                    DateTime ddCurr = new DateTime(ddKJStart.Year + 1, 1, 1);
                    int iYear = ddCurr.Year;
                    List<FZCJSBD> listFJInfo = _comm.GetFZCJSBDInfo(ddKJStart, ddCurr, lstFzcBD);
                    foreach (FZCJSBD oFJInfo in listFJInfo)
                    {
                        if (oFJInfo.BDType == 0)
                        {
                            oBDInfo2006 = _comm.ZWBD(oBDInfo2006, oFJInfo);
                        }
                        else if (oFJInfo.BDType == 1)
                        {
                            oBDInfo2006 = _comm.JBBD(oBDInfo2006, oFJInfo);
                        }
                        else if (oFJInfo.BDType == 2)
                        {
                            oBDInfo2006 = _comm.XLBD(oBDInfo2006, oFJInfo);
                        }
                        oBDInfo2006.SetGZ();

                        listBDInfo.Add((BDInfo)oBDInfo2006.Clone());
                    }
                    #region 滚动、5年考级、2年考注、2年考岗位、1年薪级
                    // The five checks run in a fixed order on the running state, so each one sees
                    // any step an earlier check took in the same year. Each check that passes sets
                    // ZXSJ to 1 January of iYear, applies its step, recomputes wages and records a
                    // labelled clone.
                    if (_comm.IsGunDong(oBDInfo2006, oInfo2006, oCurrJG, iYear, listKH))
                    {
                        oBDInfo2006.ZXSJ = new DateTime(iYear, 1, 1);
                        oBDInfo2006 = _comm.ZCJS_GD(oBDInfo2006);
                        oBDInfo2006.SetGZ();

                        BDInfo oBDInfo_GD = (BDInfo)oBDInfo2006.Clone();
                        oBDInfo_GD.Memo = "公务员滚动级别";
                        listBDInfo.Add(oBDInfo_GD);
                    }
                    if (_comm.IsJSJB(oBDInfo2006, iYear, listKH))
                    {
                        oBDInfo2006.ZXSJ = new DateTime(iYear, 1, 1);
                        oBDInfo2006 = _comm.ZCJS_JB(oBDInfo2006);
                        oBDInfo2006.SetGZ();

                        BDInfo oBDInfo_JB = (BDInfo)oBDInfo2006.Clone();
                        oBDInfo_JB.Memo = "公务员5年一次晋升级别";
                        listBDInfo.Add(oBDInfo_JB);
                    }
                    if (_comm.IsJSDC(oBDInfo2006, iYear, listKH))
                    {
                        oBDInfo2006.ZXSJ = new DateTime(iYear, 1, 1);
                        oBDInfo2006 = _comm.ZCJS_DC(oBDInfo2006);
                        oBDInfo2006.SetGZ();


                        BDInfo oBDInfo_DC = (BDInfo)oBDInfo2006.Clone();
                        oBDInfo_DC.Memo = "公务员2年一次晋升档次";
                        listBDInfo.Add(oBDInfo_DC);
                    }
                    if (_comm.IsJSGW(oBDInfo2006, iYear, listKH))
                    {
                        oBDInfo2006.ZXSJ = new DateTime(iYear, 1, 1);
                        oBDInfo2006 = _comm.ZCJS_GW(oBDInfo2006);
                        oBDInfo2006.SetGZ();


                        BDInfo oBDInfo_GW = (BDInfo)oBDInfo2006.Clone();
                        oBDInfo_GW.Memo = "机关工人2年一次晋升岗位";
                        listBDInfo.Add(oBDInfo_GW);
                    }
                    if (_comm.IsJSXJ(oBDInfo2006, iYear, listKH))
                    {
                        oBDInfo2006.ZXSJ = new DateTime(iYear, 1, 1);
                        oBDInfo2006 = _comm.ZCJS_XJ(oBDInfo2006);
                        oBDInfo2006.SetGZ();


                        BDInfo oBDInfo_XJ = (BDInfo)oBDInfo2006.Clone();
                        oBDInfo_XJ.Memo = "事业人员1年一次晋升薪级";
                        listBDInfo.Add(oBDInfo_XJ);
                    }
                    #endregion

                    // The next pass starts on the 1 January just handled, so windows follow each
                    // other with no gap or overlap.
                    ddKJStart = ddCurr;
                }
            }
            #endregion

            #region 显示测算结果
            // Shows the three alternatives side by side: entry 0 by held grade, entry 1 by lower
            // grade, entry 2 by education, each with its level text and wage.
            txtGZ_XZJ.Text = listJG[0].JBGZ.ToString();
            txtGZ_DZJ.Text = listJG[1].JBGZ.ToString();
            txtGZ_XL.Text = listJG[2].JBGZ.ToString();

            txtJG_XZJ.Text = listJG[0].JG;
            txtJG_DZJ.Text = listJG[1].JG;
            txtJG_XL.Text = listJG[2].JG;

            switch (oCurrJG.TGType)
            {
                case 0:
                    txtTGLX.Text = "按现职级套改";
                    break;
                case 1:
                    txtTGLX.Text = "按低职级套改";
                    break;
                case 2:
                    txtTGLX.Text = "按学历套改";
                    break;
            }
            txtTGJG.Text = oCurrJG.JG;
            txtTGGZ.Text = oCurrJG.JBGZ.ToString();

            // One numbered row per recorded state. The grade gets a (领导)/(非领导) suffix for 公务员 or
            // (教护)/(非教护) for 事业专业技术人员. 公务员 rows show level as "JB.DC" and both start years as
            // "JBQKNX,DCQKNF"; other identities show only JB and JBQKNX.
            int iIndex = 1;
            lvCSJG.Items.Clear();
            foreach (BDInfo thisInfo in listBDInfo)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = iIndex.ToString();
                lvi.SubItems.Add(thisInfo.ZXSJ.ToShortDateString());
                lvi.SubItems.Add(thisInfo.Reason);
                if (strRYSF == "公务员")
                {
                    if (thisInfo.SFLD)
                    {
                        lvi.SubItems.Add(thisInfo.ZJ + "(领导)");
                    }
                    else
                    {
                        lvi.SubItems.Add(thisInfo.ZJ + "(非领导)");
                    }
                }
                else if (strRYSF == "事业专业技术人员")
                {
                    if (thisInfo.SFJH)
                    {
                        lvi.SubItems.Add(thisInfo.ZJ + "(教护)");
                    }
                    else
                    {
                        lvi.SubItems.Add(thisInfo.ZJ + "(非教护)");
                    }
                }
                else
                {
                    lvi.SubItems.Add(thisInfo.ZJ);
                }

                if (strRYSF == "公务员")
                {
                    lvi.SubItems.Add(thisInfo.JB + "." + thisInfo.DC);
                }
                else
                {
                    lvi.SubItems.Add(thisInfo.JB.ToString());
                }
                lvi.SubItems.Add(thisInfo.ZWGZ.ToString());
                lvi.SubItems.Add(thisInfo.JBGZ.ToString());
                lvi.SubItems.Add(thisInfo.JH10.ToString());
                if (strRYSF == "公务员")
                {
                    lvi.SubItems.Add(thisInfo.JBQKNX + "," + thisInfo.DCQKNF);
                }
                else
                {
                    lvi.SubItems.Add(thisInfo.JBQKNX.ToString());
                }
                lvi.SubItems.Add(thisInfo.Memo);
                lvCSJG.Items.Add(lvi);
                iIndex++;
            }
            lvCSJG.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            // Switching tabs shows the results right after the calculation; btnBack_Click returns
            // to the inputs.
            tabControlMain.SelectedTab = tabCSJG;
            #endregion
            #endregion
        }
        #endregion

        #region tab1:工改详细信息
        /// <summary>
        /// Renames the result columns for the identity group. cbbRYSF_SelectedIndexChanged maps
        /// identity 0 to type 0, 1 and 2 to type 1, 3, 5 and 6 to type 2, and 4 to type 3. Only
        /// type 3 gives the 10% column a visible width of 60.
        /// </summary>
        private void SetCSJGListViewTitle(int iType)
        {
            switch (iType)
            {
                case 0:
                    colJB_JG.Text = "级别";
                    colZWGZ_JG.Text = "职务工资";
                    colJBGZ_JG.Text = "级别工资";
                    colQKNX_JG.Text = "级别、档次起考年限";
                    colPer10.Width = 0;
                    break;
                case 1:
                    colJB_JG.Text = "岗位";
                    colZWGZ_JG.Text = "技术等级工资";
                    colJBGZ_JG.Text = "岗位工资";
                    colQKNX_JG.Text = "岗级起考年限";
                    colPer10.Width = 0;
                    break;
                case 2:
                    colJB_JG.Text = "薪级";
                    colZWGZ_JG.Text = "岗位工资";
                    colJBGZ_JG.Text = "薪级工资";
                    colQKNX_JG.Text = "薪级起考年限";
                    colPer10.Width = 0;
                    break;
                case 3:
                    colJB_JG.Text = "薪级";
                    colZWGZ_JG.Text = "岗位工资";
                    colJBGZ_JG.Text = "薪级工资";
                    colQKNX_JG.Text = "薪级起考年限";
                    colPer10.Width = 60;
                    break;
            }
        }
        #endregion

        #region 保存按扭
        private void btnSave_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 职级变动
        /// <summary>
        /// Adds one grade-change row: number, "year-month", grade from cbbZJ, a 是/否 flag and memo.
        /// It then moves cbbZJ one grade up and the year one ahead for the next likely change;
        /// btnRemove_Click undoes both moves.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only year 2006 needs the month check, since the year list starts at 2006; months 1
            // to 6 of 2006 fall before the reform date of 2006-07.
            if (cbbYear.Text.Trim() == "2006" && Convert.ToInt32(cbbMonth.Text.Trim()) < 7)
            {
                MessageBox.Show("时间不能早于套改时间(2006年7月)", "系统提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ListViewItem lvi = new ListViewItem();
            lvi.Text = iIndex_ZJBD.ToString();
            iIndex_ZJBD++;
            lvi.SubItems.Add(string.Format("{0}-{1}", cbbYear.Text.Trim(), cbbMonth.Text.Trim()));
            lvi.SubItems.Add(cbbZJ.SelectedItem.ToString());
            // The 是/否 flag reads the leader radios for identity 0 and the 教护 radios for identity
            // 4; every other identity records 否.
            if (cbbRYSF.SelectedIndex == 0) //公务员时，可以选择领导或非领导
            {
                if (radLD.Checked)
                {
                    lvi.SubItems.Add("是");
                }
                else
                {
                    lvi.SubItems.Add("否");
                }
            }
            else if (cbbRYSF.SelectedIndex == 4)
            {
                if (radJH.Checked)
                {
                    lvi.SubItems.Add("是");
                }
                else
                {
                    lvi.SubItems.Add("否");
                }
            }
            else
            {
                lvi.SubItems.Add("否");
            }
            lvi.SubItems.Add(cbbMemo_ZJ.Text);
            lvZJBD.Items.Add(lvi);

            // Index 0 is the top grade, so at 0 the grade stays put; the year likewise stops at
            // the last listed year.
            if (cbbZJ.SelectedIndex != 0)
            {
                cbbZJ.SelectedIndex = cbbZJ.SelectedIndex - 1;
            }
            if (cbbYear.SelectedIndex != cbbYear.Items.Count - 1)
            {
                cbbYear.SelectedIndex = cbbYear.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Changing identity empties the grade and level change lists and the results, but not the
        /// education or assessment lists. It then retitles the result columns, rebinds the three
        /// grade lists from the identity's categories and preselects grades. It also switches the
        /// flag panels, the wage label, the flag column and the default memo.
        /// </summary>
        private void cbbRYSF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lists are cleared while the old grade lists are still bound. btnClear_Click
            // reads cbbSRZJ's current selection and does nothing when the list is already empty.
            btnClear_Click(sender, e);
            btnClear_JB_Click(sender, e);
            lvCSJG.Items.Clear();
            switch (cbbRYSF.SelectedIndex)
            {
                case 0:
                    SetCSJGListViewTitle(0);
                    break;
                case 1:
                case 2:
                    SetCSJGListViewTitle(1);
                    break;
                case 3:
                case 5:
                case 6:
                    SetCSJGListViewTitle(2);
                    break;
                case 4:
                    SetCSJGListViewTitle(3);
                    break;
            }
            //当选择下拉项发生变化后，要相应改变当前职级和套改职级下拉框内容
            if (cbbRYSF.SelectedIndex == 0)
            {
                _com_win.BindZJCombobox(cbbDZJ, 0, true);//公务员低一职级
                _com_win.BindZJCombobox(cbbZJ, 0, false);//公务员当前职级
                _com_win.BindZJCombobox(cbbSRZJ, 0, false);//公务员时任职级
                // cbbSRZJ is set last. When that changes its index, cbbSRZJ_SelectedIndexChanged
                // sets cbbDZJ to 6 + 2 = 8 and cbbZJ to one above the held grade's text, which
                // gives 5 again if that text sits at index 6 in cbbZJ.
                cbbDZJ.SelectedIndex = 8;//9个职务等级
                cbbZJ.SelectedIndex = 5;
                cbbSRZJ.SelectedIndex = 6;
                pnlSFLD.Visible = true;
                pnlSFLD_TG.Visible = true;
                pnlSFJH.Visible = false;
                pnlSFJH_TG.Visible = false;
                lblTGGZ.Text = "级别工资";
            }
            else if (cbbRYSF.SelectedIndex == 4) //事业人员为职级
            {
                _com_win.BindZJCombobox(cbbDZJ, 4, true);//低一职级
                _com_win.BindZJCombobox(cbbZJ, 4, false);//当前职级
                _com_win.BindZJCombobox(cbbSRZJ, 4, false);//时任职级
                cbbDZJ.SelectedIndex = 8;//9个职务等级
                cbbZJ.SelectedIndex = 5;
                cbbSRZJ.SelectedIndex = 6;
                pnlSFLD.Visible = false;
                pnlSFJH.Visible = true;
                pnlSFLD_TG.Visible = false;
                pnlSFJH_TG.Visible = true;
                lblTGGZ.Text = "薪级工资";
            }
            else
            {
                pnlSFLD.Visible = false;
                pnlSFJH.Visible = false;
                pnlSFLD_TG.Visible = false;
                pnlSFJH_TG.Visible = false;
                switch (cbbRYSF.SelectedIndex)
                {
                    case 1:
                        _com_win.BindZJCombobox(cbbDZJ, 1, true);
                        _com_win.BindZJCombobox(cbbZJ, 1, false);
                        _com_win.BindZJCombobox(cbbSRZJ, 1, false);
                        lblTGGZ.Text = "岗位工资";
                        cbbDZJ.SelectedIndex = 4;
                        cbbZJ.SelectedIndex = 1;
                        cbbSRZJ.SelectedIndex = 2;
                        break;
                    //机关普通工人【蓝领技工】
                    //10个岗位
                    case 2:
                        // 机关普通工人 binds cbbZJ and cbbSRZJ from different categories (7 and 2) and
                        // then empties cbbDZJ. With cbbDZJ empty, DZJNF_Change clears the
                        // lower-grade years and btnCS_Click skips their check.
                        _com_win.BindZJCombobox(cbbZJ, 7, false);
                        _com_win.BindZJCombobox(cbbSRZJ, 2, false);
                        lblTGGZ.Text = "岗位工资";
                        cbbZJ.SelectedIndex = 4;
                        cbbSRZJ.SelectedIndex = 0;
                        cbbDZJ.Items.Clear();
                        break;
                    case 3:
                        _com_win.BindZJCombobox(cbbDZJ, 3, true);
                        _com_win.BindZJCombobox(cbbZJ, 3, false);
                        _com_win.BindZJCombobox(cbbSRZJ, 3, false);
                        cbbDZJ.SelectedIndex = 8;
                        cbbZJ.SelectedIndex = 5;
                        cbbSRZJ.SelectedIndex = 6;
                        lblTGGZ.Text = "薪级工资";
                        break;
                    //事业技术工人 -- 10个技术等级
                    case 5:
                        _com_win.BindZJCombobox(cbbDZJ, 5, true);
                        _com_win.BindZJCombobox(cbbZJ, 5, false);
                        _com_win.BindZJCombobox(cbbSRZJ, 5, false);
                        cbbDZJ.SelectedIndex = 5;
                        cbbZJ.SelectedIndex = 1;
                        cbbSRZJ.SelectedIndex = 2;
                        lblTGGZ.Text = "薪级工资";
                        break;
                    //事业普通工人--5个技术等级
                    case 6:
                        // 事业普通工人 follows the same pattern with categories 8 and 6 and no lower
                        // grade.
                        _com_win.BindZJCombobox(cbbZJ, 8, false);
                        _com_win.BindZJCombobox(cbbSRZJ, 6, false);
                        cbbZJ.SelectedIndex = 4;
                        cbbSRZJ.SelectedIndex = 0;
                        lblTGGZ.Text = "薪级工资";
                        cbbDZJ.Items.Clear();
                        break;
                }
            }
            // The 是否领导/是否教护 column is visible only for identities 0 and 4, matching the only cases
            // where btnAdd_Click records a real flag; for the rest it shrinks to width 0.
            colSFLDJH.Width = 80;
            if (cbbRYSF.SelectedIndex == 0)
            {
                colSFLDJH.Text = "是否领导";
            }
            else if (cbbRYSF.SelectedIndex == 4)
            {
                colSFLDJH.Text = "是否教护";
            }
            else
            {
                colSFLDJH.Width = 0;
            }

            // Default grade-change memo: index 0 "职务变动" for identities 0 and 3, index 2 "考工晋级" for
            // 1, 2, 5 and 6, and index 1 "岗级变动" for 4.
            switch (cbbRYSF.SelectedIndex)
            {
                case 0:
                    cbbMemo_ZJ.SelectedIndex = 0;
                    break;
                case 3:
                    cbbMemo_ZJ.SelectedIndex = 0;
                    break;
                case 1:
                case 2:
                case 5:
                case 6:
                    cbbMemo_ZJ.SelectedIndex = 2;
                    break;
                case 4:
                    cbbMemo_ZJ.SelectedIndex = 1;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Removes only the last row and rolls back the moves btnAdd_Click made: the counter drops
        /// by one, cbbZJ goes one grade down and the year one back, each stopping at the list's
        /// end. An empty list returns early, so the counter stays in step with the row count.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvZJBD.Items.Count == 0) return;

            iIndex_ZJBD--;
            if (lvZJBD.Items.Count > 0)
            {
                lvZJBD.Items[lvZJBD.Items.Count - 1].Remove();
            }

            if (cbbZJ.SelectedIndex != cbbZJ.Items.Count - 1)
            {
                cbbZJ.SelectedIndex = cbbZJ.SelectedIndex + 1;
            }

            if (cbbYear.SelectedIndex != 0)
            {
                cbbYear.SelectedIndex = cbbYear.SelectedIndex - 1;
            }
        }

        /// <summary>
        /// Empties the list, restarts numbering at 1 and returns cbbZJ to one above the held grade
        /// by the same rule as cbbSRZJ_SelectedIndexChanged. The date goes back to its defaults. An
        /// empty list returns early, leaving the combos untouched.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (lvZJBD.Items.Count == 0) return;

            iIndex_ZJBD = 1;
            if (lvZJBD.Items.Count > 0)
            {
                lvZJBD.Items.Clear();
            }

            string strSRZJ = cbbSRZJ.SelectedItem.ToString();
            int iSRZJIndex = GetIndexFromCombobox(cbbZJ, strSRZJ);

            if (iSRZJIndex == 0)
            {
                cbbZJ.SelectedIndex = iSRZJIndex;
            }
            else
            {
                cbbZJ.SelectedIndex = iSRZJIndex - 1;
            }

            cbbYear.SelectedIndex = 1;
            cbbMonth.SelectedIndex = 2;
        }
        #endregion

        #region 级别或岗位变动
        /// <summary>
        /// Adds one level/step change row: number, "year-month", direction, value, unit (级 or 档)
        /// and memo. Only the year then advances; the direction and unit stay as chosen.
        /// </summary>
        private void btnAdd_JB_Click(object sender, EventArgs e)
        {
            if (cbbYear_JB.Text.Trim() == "2006" && Convert.ToInt32(cbbMonth_JB.Text.Trim()) < 7)
            {
                MessageBox.Show("时间不能早于套改时间(2006年7月)", "系统提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 增减值须为整数，开始测算时按整数读取
            int iAddSubValue = 0;
            if (!int.TryParse(txtNumGDD.Text.Trim(), out iAddSubValue))
            {
                MessageAndFocus("请正确录入增减值！", txtNumGDD);
                return;
            }

            // Row numbers come from the current count, not from a running counter as in
            // btnAdd_Click.
            int iIndex = lvJBBH.Items.Count + 1;
            ListViewItem lvi = new ListViewItem();
            lvi.Text = iIndex.ToString();

            lvi.SubItems.Add(cbbYear_JB.Text + "-" + cbbMonth_JB.Text);
            lvi.SubItems.Add(cbbGaoDingOrDiDing.Text);
            lvi.SubItems.Add(txtNumGDD.Text.Trim());
            lvi.SubItems.Add(cbbJBOrDC.Text.Trim());
            lvi.SubItems.Add(cbbMemo_JB.Text.Trim());

            lvJBBH.Items.Add(lvi);

            if (cbbYear_JB.SelectedIndex != cbbYear_JB.Items.Count - 1)
            {
                cbbYear_JB.SelectedIndex = cbbYear_JB.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Removing only the last row keeps the remaining numbers consecutive, since
        /// btnAdd_JB_Click numbers rows from the current count. The year steps back one, stopping
        /// at the first entry.
        /// </summary>
        private void btnRemove_JB_Click(object sender, EventArgs e)
        {
            if (lvJBBH.Items.Count == 0) return;

            if (lvJBBH.Items.Count > 0)
            {
                lvJBBH.Items[lvJBBH.Items.Count - 1].Remove();
            }

            if (cbbYear_JB.SelectedIndex != 0)
            {
                cbbYear_JB.SelectedIndex = cbbYear_JB.SelectedIndex - 1;
            }
        }

        /// <summary>
        /// Empties the list and restores the default date, 2007 and month 3. An empty list returns
        /// early.
        /// </summary>
        private void btnClear_JB_Click(object sender, EventArgs e)
        {
            if (lvJBBH.Items.Count == 0) return;

            if (lvJBBH.Items.Count > 0)
            {
                lvJBBH.Items.Clear();
            }

            cbbYear_JB.SelectedIndex = 1;
            cbbMonth_JB.SelectedIndex = 2;
        }

        /// <summary>
        /// Maps index for index: "增加(高定)" selects memo "获奖" and "降低(低定)" selects "处分". "其他原因" is
        /// never chosen here and must be picked by hand.
        /// </summary>
        private void cbbGaoDingOrDiDing_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbbMemo_JB.SelectedIndex = cbbGaoDingOrDiDing.SelectedIndex;
        }
        #endregion

        #region 学历变动
        /// <summary>
        /// Adds one education-change row, then moves both the year and the education one step on,
        /// each stopping at its last entry, so repeated clicks suggest a rising sequence.
        /// </summary>
        private void btnAddXL_Click(object sender, EventArgs e)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = (lvXLBH.Items.Count + 1).ToString();
            lvi.SubItems.Add(cbbYear_XL.Text.Trim() + "-" + cbbMonth_XL.Text.Trim());
            lvi.SubItems.Add(cbbNewXL.Text.Trim());
            lvXLBH.Items.Add(lvi);

            if (cbbYear_XL.SelectedIndex < cbbYear_XL.Items.Count - 1)
            {
                cbbYear_XL.SelectedIndex = cbbYear_XL.SelectedIndex + 1;
            }

            if (cbbNewXL.SelectedIndex < cbbNewXL.Items.Count - 1)
            {
                cbbNewXL.SelectedIndex = cbbNewXL.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Removes the last row and steps the year and education back one each, stopping at the
        /// first entry; nothing happens on an empty list.
        /// </summary>
        private void btnRemoveXL_Click(object sender, EventArgs e)
        {
            if (lvXLBH.Items.Count > 0)
            {
                lvXLBH.Items[lvXLBH.Items.Count - 1].Remove();
                if (cbbYear_XL.SelectedIndex > 0)
                {
                    cbbYear_XL.SelectedIndex = cbbYear_XL.SelectedIndex - 1;
                }

                if (cbbNewXL.SelectedIndex > 0)
                {
                    cbbNewXL.SelectedIndex = cbbNewXL.SelectedIndex - 1;
                }
            }
        }

        /// <summary>
        /// Empties the list and resets the suggested new education to one step above the
        /// reform-date education, using the same rule as cbbWHCD_SelectedIndexChanged. The year is
        /// not reset.
        /// </summary>
        private void btnClearXL_Click(object sender, EventArgs e)
        {
            lvXLBH.Items.Clear();

            if (cbbWHCD.SelectedIndex < cbbWHCD.Items.Count - 1)
            {
                cbbNewXL.SelectedIndex = cbbWHCD.SelectedIndex + 1;
            }
            else
            {
                cbbNewXL.SelectedIndex = cbbWHCD.SelectedIndex;
            }
        }

        /// <summary>
        /// Keeps the suggested new education one position above the reform-date education: index 3
        /// gives 4. When the last entry is chosen, the same index is used instead.
        /// </summary>
        private void cbbWHCD_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbbWHCD.SelectedIndex < cbbWHCD.Items.Count - 1)
            {
                cbbNewXL.SelectedIndex = cbbWHCD.SelectedIndex + 1;
            }
            else
            {
                cbbNewXL.SelectedIndex = cbbWHCD.SelectedIndex;
            }
        }
        #endregion

        #region 考核结果
        private void tabGGInfo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rejects a year that already has a row by comparing each row's text with the selected
        /// year, so every year appears at most once in the "year,result" pairs that btnCS_Click
        /// builds. After adding, the year advances one, stopping at the last.
        /// </summary>
        private void btnAddKH_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvNDKH.Items)
            {
                if (item.Text == cbbYear_KH.Text.Trim())
                {
                    MessageBox.Show("年度考核已存在！", "提示信息",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            ListViewItem lvi = new ListViewItem();
            lvi.Text = cbbYear_KH.Text.Trim();
            lvi.SubItems.Add(cmbKHJG.Text.Trim());

            lvNDKH.Items.Add(lvi);

            if (cbbYear_KH.SelectedIndex < cbbYear_KH.Items.Count - 1)
            {
                cbbYear_KH.SelectedIndex = cbbYear_KH.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Removes the last row and steps the year back one, stopping at the first; nothing happens
        /// on an empty list.
        /// </summary>
        private void btnRemoveKH_Click(object sender, EventArgs e)
        {
            if (lvNDKH.Items.Count > 0)
            {
                lvNDKH.Items[lvNDKH.Items.Count - 1].Remove();

                if (cbbYear_KH.SelectedIndex > 0)
                {
                    cbbYear_KH.SelectedIndex = cbbYear_KH.SelectedIndex - 1;
                }
            }
        }

        /// <summary>
        /// Empties the list and returns the year to the first entry, 2006; an empty list leaves the
        /// year selection as it is.
        /// </summary>
        private void btnClearKH_Click(object sender, EventArgs e)
        {
            if (lvNDKH.Items.Count > 0)
            {
                lvNDKH.Items.Clear();
                cbbYear_KH.SelectedIndex = 0;
            }
        }
        #endregion

        #region 输入框焦点色变化
        /// <summary>
        /// The Enter/Leave pair gives a focused box a SkyBlue background and sets it to White on
        /// leave, whatever its color was before.
        /// </summary>
        private void SetTextBoxEnterColor(TextBox txt)
        {
            txt.Enter += new EventHandler(txt_Enter);
            txt.Leave += new EventHandler(txt_Leave);
        }

        /// <summary>
        /// Like FocusAndSelTextBox, only direct children of the group box are examined.
        /// </summary>
        private void SetTextBoxEnterColor(GroupBox gb)
        {
            foreach (Control txt in gb.Controls)
            {
                if (txt is TextBox)
                {
                    SetTextBoxEnterColor(txt as TextBox);
                }
            }
        }

        private void txt_Leave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.BackColor = Color.White;
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.BackColor = Color.SkyBlue;
        }
        #endregion
    }
}
