/*
 * Shows the XML text, the server response text or the open-inspections grid, depending on which of
 * three radio buttons is checked, and bolds the active button. Clicking label9 enables textBox1,
 * and typing the matching text there shows the server setup group and hides the response group.
 * button1 then replaces the setup group with the order list. Dispose releases the designer's
 * component container before the base form disposes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NAV2QC1_Updater;

namespace QC_One_Updater
{
    public partial class Form1 : Form, iNAV2QC1_Updatable
    {
        private void rad_XML_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when a button gains its check and when it loses it, so
            // this guard lets only the newly checked button rearrange the display; the other two
            // handlers follow the same pattern.
            if(rad_XML.Checked == true)
            {
                label4.Text = "XML";
                ric_XML.Visible = true;
                ric_POSTRESPONSE.Visible = false;
                dgv_QueryQCInspections.Visible = false;
                // A Font cannot be changed in place, so a new Font is built from the current one
                // to change only its style.
                rad_XML.Font = new Font(rad_XML.Font, FontStyle.Bold);
                rad_RESPONSE.Font = new Font(rad_RESPONSE.Font, FontStyle.Regular);
                rad_OpenInspections.Font = new Font(rad_RESPONSE.Font, FontStyle.Regular);
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if(rad_OpenInspections.Checked == true)
            {
                label4.Text = "User Inspection ID";
                ric_XML.Visible = false;
                ric_POSTRESPONSE.Visible = false;
                dgv_QueryQCInspections.Visible = true;
                rad_XML.Font = new Font(rad_XML.Font, FontStyle.Regular);
                rad_RESPONSE.Font = new Font(rad_RESPONSE.Font, FontStyle.Regular);
                rad_OpenInspections.Font = new Font(rad_RESPONSE.Font, FontStyle.Bold);
            }
        }

        private void rad_RESPONSE_CheckedChanged(object sender, EventArgs e)
        {
            if (rad_RESPONSE.Checked == true)
            {
                label4.Text = "Server Response";
                ric_POSTRESPONSE.Visible = true;
                ric_XML.Visible = false;
                dgv_QueryQCInspections.Visible = false;
                rad_RESPONSE.Font = new Font(rad_RESPONSE.Font, FontStyle.Bold);
                rad_XML.Font = new Font(rad_XML.Font, FontStyle.Regular);
                rad_OpenInspections.Font = new Font(rad_RESPONSE.Font, FontStyle.Regular);
            }
        }


        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void gro_DataSets_Enter(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {
            textBox1.Enabled = true;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Upper-casing the text first makes the match ignore case.
            if(textBox1.Text.ToUpper() == "QC-2.0")
            {
                gro_SERVERSETUP.Visible = true;
                gro_ServerResponse.Visible = false;
                // Clear raises TextChanged again with empty text, which fails the match, so the
                // handler does not repeat; once the box is disabled, label9 must be clicked again
                // before more text can be entered.
                textBox1.Clear();
                textBox1.Enabled = false;
            }
        }

        private void gro_SERVERSETUP_Enter(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            gro_SERVERSETUP.Visible = false;
            gro_OrderList.Visible = true;
        }

        private void button7_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and may be null; base.Dispose runs
            // either way so the form's own resources are released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
