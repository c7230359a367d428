using System;
using System.Windows.Forms;

namespace SocketClient
{
    public partial class FormMain : Form
    {
        private void buttonWARMWHITE_Click(object sender, EventArgs e) { }
        private void buttonTOMATO_Click(object sender, EventArgs e) { }
        private void buttonPURPLE_Click(object sender, EventArgs e) { }
        private void buttonPEACH_Click(object sender, EventArgs e) { }
        private void buttonOlive_Click(object sender, EventArgs e) { }
        private void buttonORANGE_Click(object sender, EventArgs e) { }
        private void buttonMediumSpringGreen_Click(object sender, EventArgs e) { }
        private void buttonLIGHTPINK_Click(object sender, EventArgs e) { }
        private void buttonLAWNGREEN_Click(object sender, EventArgs e) { }
        private void buttonINDIGO_Click(object sender, EventArgs e) { }
        private void buttonGREENYELLOW_Click(object sender, EventArgs e) { }
        private void buttonGOLD_Click(object sender, EventArgs e) { }
        private void buttonDODGERBLUE_Click(object sender, EventArgs e) { }
        private void buttonDEEPSKYBLUE_Click(object sender, EventArgs e) { }
        private void buttonDARKVIOLET_Click(object sender, EventArgs e) { }
        private void buttonCRIMSON_Click(object sender, EventArgs e) { }
        private void btnTxClear_Click(object sender, EventArgs e) { }
        private void btnScale_Click(object sender, EventArgs e) { }
        private void btnRxClear_Click(object sender, EventArgs e) { }
        private void btnGetWeightByKg_Click(object sender, EventArgs e) { }
        private void Save2_Click(object sender, EventArgs e) { }
        private void PhoneShutter_Click(object sender, EventArgs e) { }
        private void BtnWeight5_Click(object sender, EventArgs e) { }
        private void BtnWeight4_Click(object sender, EventArgs e) { }
        private void BtnWeight3_Click(object sender, EventArgs e) { }
        private void BtnWeight2_Click(object sender, EventArgs e) { }
        private void BtnWeight1_Click(object sender, EventArgs e) { }
        private void BtnSetOffset_Click(object sender, EventArgs e) { }
        private void BtnOffSet_Click(object sender, EventArgs e) { }
    }
}
