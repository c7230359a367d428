/*
 * Button handlers for the weighing part of the main form: each builds a text command from a name,
 * brackets, optional parameters and a tail, sends it over the link and echoes it to the debug
 * window. All commands are assembled in the shared sCommandTx field, which is emptied before each
 * build, so one command's text never leaks into the next. Factory calibration runs through
 * bSetWeightScale in a fixed order, tare as point 0 and then points 1 to 5, and each step's button
 * is enabled only after the previous step was actually sent.
 */
using System;
using System.Windows.Forms;

namespace SocketClient
{
    public partial class FormMain : Form
    {
        private void btnRxClear_Click(object sender, EventArgs e)
        {
            rtbRx.Text = "";
        }

        private void btnTxClear_Click(object sender, EventArgs e)
        {
            rtbTx.Text = "";
        }

        private void PhoneShutter_Click(object sender, EventArgs e)
        {
            // Without a connection the handler returns before touching sCommandTx, so nothing is
            // built or echoed.
            if (!bCheckConnect()) return;
            // Remove(0) drops every character and leaves an empty string; a null field needs no
            // reset, because concatenating null with the name yields just the name.
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_PHONECAMCTRL;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_PARA_PHONECAMCTRL_TIME;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void Save2_Click(object sender, EventArgs e)
        {
            vSaveConfig();
        }

        private void btnGetWeightByKg_Click(object sender, EventArgs e)
        {
            // With no link the handler stops here, before the reply slot is reset or any command
            // is sent.
            if (!bCheckConnect()) return;
            // the CUR_LOAD case of the receive parser fills the load box from CurLoad(kg)=
            vReturnInfoInit(CONST_INT_RETURN_INFO_NUM_CUR_LOAD);
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_GET_WEIGHT_BY_KG;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
        }

        private void btnScale_Click(object sender, EventArgs e)
        {
            // The same read-back as a double-click on the factory calibration group
            groupBox6_MouseDoubleClick(sender, null);
        }

        /// <summary>
        /// Sends one calibration point, name(num,kg); num 0 with weight 0 tares the empty pan.
        /// Returns false when there is no link, so nothing was sent.
        /// </summary>
        private bool bSetWeightScale(string sNum, string sWeight)
        {
            // Returning false here is what lets the calibration handlers keep the next step's
            // button disabled.
            if (!bCheckConnect()) return false;
            if (null != sCommandTx) { sCommandTx = sCommandTx.Remove(0); }
            sCommandTx = sCommandTx + RO_STR_CT_NAME_SET_WEIGHT_SCALE;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_LEFT;
            // For example, sNum "1" and sWeight "20" give name(1,20) followed by the tail.
            sCommandTx = sCommandTx + sNum;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_PARA_DIV;
            sCommandTx = sCommandTx + sWeight;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_BRACKET_RIGHT;
            sCommandTx = sCommandTx + RO_STR_CT_COMP_TAIL;
            vCommandSend(sCommandTx);
            vRefreshDebugWindow(sCommandTx, true, true);
            return true;
        }

        private void BtnSetOffset_Click(object sender, EventArgs e)
        {
            // This sends the same tare as BtnOffSet, but it leaves the calibration sequence's
            // buttons untouched.
            bSetWeightScale(RO_STR_CT_PARA_SET_OFFSET_NUM_0, RO_STR_CT_PARA_SET_OFFSET_WEIGHT_0);
        }

        #region 出厂标定: each step enables the next one

        private void BtnOffSet_Click(object sender, EventArgs e)
        {
            // Enabling BtnWeight1 only on a successful send keeps points from being set before the
            // empty pan is tared.
            if (bSetWeightScale(RO_STR_CT_PARA_SET_OFFSET_NUM_0, RO_STR_CT_PARA_SET_OFFSET_WEIGHT_0))
                BtnWeight1.Enabled = true;
        }

        private void BtnWeight1_Click(object sender, EventArgs e)
        {
            // The weight is sent as trimmed text with no numeric check, so an empty box sends an
            // empty weight field.
            if (bSetWeightScale(RO_STR_CT_PARA_SET_OFFSET_NUM_1, TbxWeight1.Text.Trim()))
                BtnWeight2.Enabled = true;
        }

        private void BtnWeight2_Click(object sender, EventArgs e)
        {
            if (bSetWeightScale(RO_STR_CT_PARA_SET_OFFSET_NUM_2, TbxWeight2.Text.Trim()))
                BtnWeight3.Enabled = true;
        }

        private void BtnWeight3_Click(object sender, EventArgs e)
        {
            if (bSetWeightScale(RO_STR_CT_PARA_SET_OFFSET_NUM_3, TbxWeight3.Text.Trim()))
                BtnWeight4.Enabled = true;
        }

        private void BtnWeight4_Click(object sender, EventArgs e)
        {
            if (bSetWeightScale(RO_STR_CT_PARA_SET_OFFSET_NUM_4, TbxWeight4.Text.Trim()))
                BtnWeight5.Enabled = true;
        }

        private void BtnWeight5_Click(object sender, EventArgs e)
        {
            // This is the last point, so there is no further button to enable.
            bSetWeightScale(RO_STR_CT_PARA_SET_OFFSET_NUM_5, TbxWeight5.Text.Trim());
        }

        #endregion
    }
}
