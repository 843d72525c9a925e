/*
 * Builds a fixed-size dialog entirely in code where the user picks one of three deletion modes and
 * one or two positions between 1 and 1000. Changing the mode combo box calls
 * UpdateControlsVisibility, which relabels the start field and hides the end field for the two
 * count modes. After the dialog closes, callers read the choice from GetDeleteRange as a
 * comma-separated string whose first value is the mode index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileRenamer
{
    public class DeleteRangeForm : Form
    {
        private ComboBox cboType;
        private NumericUpDown numStart;
        private NumericUpDown numEnd;
        private Label lblStart;
        private Label lblEnd;

        public DeleteRangeForm()
        {
            InitControls();
        }

        private void InitControls()
        {
            this.Text = "删除指定位置文本";
            this.ClientSize = new Size(400, 200);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // 删除方式选择
            Label lblType = new Label
            {
                Text = "删除方式:",
                Location = new Point(20, 20),
                AutoSize = true
            };

            // 开始位置
            lblStart = new Label
            {
                Text = "开始位置:",
                Location = new Point(20, 60),
                AutoSize = true,
                Name = "lblStart"
            };

            // Both position fields accept values only from 1 to 1000, so the encoded string never
            // carries zero or a negative position.
            numStart = new NumericUpDown
            {
                Location = new Point(120, 60),
                Width = 100,
                Minimum = 1,
                Maximum = 1000,
                Name = "numStart"
            };

            // 结束位置
            lblEnd = new Label
            {
                Text = "结束位置:",
                Location = new Point(20, 100),
                AutoSize = true,
                Name = "lblEnd"
            };

            numEnd = new NumericUpDown
            {
                Location = new Point(120, 100),
                Width = 100,
                Minimum = 1,
                Maximum = 1000,
                Value = 1,
                Name = "numEnd"
            };

            cboType = new ComboBox
            {
                Location = new Point(120, 20),
                Width = 150,
                DropDownStyle = ComboBoxStyle.DropDownList,
                Name = "cboType"
            };
            // The item order defines the mode indices 0, 1 and 2 that both
            // UpdateControlsVisibility and GetDeleteRange switch on, so reordering these items
            // changes what the encoded string means.
            cboType.Items.AddRange(new[] { "删除指定范围", "删除前N个字符", "删除后N个字符" });
            // The index is set before the handler is attached, so no event fires here; the
            // explicit UpdateControlsVisibility call at the end of InitControls sets the initial
            // layout instead.
            cboType.SelectedIndex = 0;
            cboType.SelectedIndexChanged += CboType_SelectedIndexChanged;

            // A button's DialogResult closes a dialog shown with ShowDialog and reports that
            // result.
            Button btnOK = new Button
            {
                Text = "确定",
                DialogResult = DialogResult.OK,
                Location = new Point(120, 150),
                Width = 80
            };

            // 添加点击事件处理
            btnOK.Click += (s, e) =>
            {
                DialogResult = DialogResult.OK;
            };

            Button btnCancel = new Button
            {
                Text = "取消",
                DialogResult = DialogResult.Cancel,
                Location = new Point(220, 150),
                Width = 80
            };

            // 添加新控件到窗体
            this.Controls.Add(lblType);
            this.Controls.Add(cboType);
            this.Controls.Add(lblStart);
            this.Controls.Add(numStart);
            this.Controls.Add(lblEnd);
            this.Controls.Add(numEnd);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);

            // 初始化控件可见性
            UpdateControlsVisibility(cboType.SelectedIndex);
        }

        private void CboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControlsVisibility(cboType.SelectedIndex);
        }

        /// <summary>
        /// Only indices 0 to 2 are handled; any other index leaves labels and visibility as they
        /// were.
        /// </summary>
        private void UpdateControlsVisibility(int selectedIndex)
        {
            switch (selectedIndex)
            {
                case 0: // 删除指定范围
                    lblStart.Text = "开始位置:";
                    lblEnd.Text = "结束位置:";
                    lblEnd.Visible = true;
                    numEnd.Visible = true;
                    break;
                case 1: // 删除前N个字符
                    lblStart.Text = "删除前N个字符:";
                    // In the count modes numStart's value serves as N, so the end field is hidden
                    // and GetDeleteRange ignores it.
                    lblEnd.Visible = false;
                    numEnd.Visible = false;
                    break;
                case 2: // 删除后N个字符
                    lblStart.Text = "删除后N个字符:";
                    lblEnd.Visible = false;
                    numEnd.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Encodes the mode index followed by its numbers: a range from 3 to 5 gives "0,3,5", and
        /// deleting the last 4 characters gives "2,4". Returns an empty string when no known mode
        /// is selected.
        /// </summary>
        public string GetDeleteRange()
        {
            switch (cboType.SelectedIndex)
            {
                case 0: // 删除指定范围
                    return $"0,{numStart.Value},{numEnd.Value}";
                case 1: // 删除前N个字符
                    return $"1,{numStart.Value}";
                case 2: // 删除后N个字符
                    return $"2,{numStart.Value}";
                default:
                    return string.Empty;
            }
        }
    }
}
