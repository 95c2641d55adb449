namespace Dasta4
{
    public partial class UserControlNrzpitType
    {
        private void InitializeComponentPart5() 
        {
             // 
             // nullableBigIntegerTextBoxZpp6bpoc
             // 
             this.nullableBigIntegerTextBoxZpp6bpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp6bpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp6bpoc, "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp6bpoc.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp6bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp6bpocError
            // 
            this.labelZpp6bpocError.Name = nameof(this.labelZpp6bpocError);
            this.labelZpp6bpocError.Location = new System.Drawing.Point(457, 1265);
            this.labelZpp6bpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp6bpocError.AutoEllipsis = true;
            this.labelZpp6bpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp6bpocError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp6bpocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp7bpoc
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp7bpoc.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp7bpoc);
            this.checkBox_nullableBigIntegerTextBoxZpp7bpoc.Location = new System.Drawing.Point(5, 1286);
            this.checkBox_nullableBigIntegerTextBoxZpp7bpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp7bpoc.Text = "zpp7bpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp7bpoc.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp7bpoc, "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp7bpoc.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp7bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp7bpoc.Name = nameof(this.nullableBigIntegerTextBoxZpp7bpoc);
            this.nullableBigIntegerTextBoxZpp7bpoc.Location = new System.Drawing.Point(156, 1286);
            this.nullableBigIntegerTextBoxZpp7bpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp7bpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp7bpoc, "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp7bpoc.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp7bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp7bpocError
            // 
            this.labelZpp7bpocError.Name = nameof(this.labelZpp7bpocError);
            this.labelZpp7bpocError.Location = new System.Drawing.Point(457, 1286);
            this.labelZpp7bpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp7bpocError.AutoEllipsis = true;
            this.labelZpp7bpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp7bpocError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp7bpocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp8bpoc
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp8bpoc.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp8bpoc);
            this.checkBox_nullableBigIntegerTextBoxZpp8bpoc.Location = new System.Drawing.Point(5, 1307);
            this.checkBox_nullableBigIntegerTextBoxZpp8bpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp8bpoc.Text = "zpp8bpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp8bpoc.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp8bpoc, "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp8bpoc.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp8bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp8bpoc.Name = nameof(this.nullableBigIntegerTextBoxZpp8bpoc);
            this.nullableBigIntegerTextBoxZpp8bpoc.Location = new System.Drawing.Point(156, 1307);
            this.nullableBigIntegerTextBoxZpp8bpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp8bpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp8bpoc, "Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp8bpoc.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp8bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp8bpocError
            // 
            this.labelZpp8bpocError.Name = nameof(this.labelZpp8bpocError);
            this.labelZpp8bpocError.Location = new System.Drawing.Point(457, 1307);
            this.labelZpp8bpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp8bpocError.AutoEllipsis = true;
            this.labelZpp8bpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp8bpocError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp8bpocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp1bjed
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp1bjed.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp1bjed);
            this.checkBox_nullableBigIntegerTextBoxZpp1bjed.Location = new System.Drawing.Point(5, 1328);
            this.checkBox_nullableBigIntegerTextBoxZpp1bjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp1bjed.Text = "zpp1bjed";
            this.checkBox_nullableBigIntegerTextBoxZpp1bjed.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp1bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp1bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp1bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp1bjed.Name = nameof(this.nullableBigIntegerTextBoxZpp1bjed);
            this.nullableBigIntegerTextBoxZpp1bjed.Location = new System.Drawing.Point(156, 1328);
            this.nullableBigIntegerTextBoxZpp1bjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp1bjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp1bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp1bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp1bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp1bjedError
            // 
            this.labelZpp1bjedError.Name = nameof(this.labelZpp1bjedError);
            this.labelZpp1bjedError.Location = new System.Drawing.Point(457, 1328);
            this.labelZpp1bjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp1bjedError.AutoEllipsis = true;
            this.labelZpp1bjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp1bjedError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp1bjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp2bjed
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp2bjed.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp2bjed);
            this.checkBox_nullableBigIntegerTextBoxZpp2bjed.Location = new System.Drawing.Point(5, 1349);
            this.checkBox_nullableBigIntegerTextBoxZpp2bjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp2bjed.Text = "zpp2bjed";
            this.checkBox_nullableBigIntegerTextBoxZpp2bjed.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp2bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp2bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp2bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp2bjed.Name = nameof(this.nullableBigIntegerTextBoxZpp2bjed);
            this.nullableBigIntegerTextBoxZpp2bjed.Location = new System.Drawing.Point(156, 1349);
            this.nullableBigIntegerTextBoxZpp2bjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp2bjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp2bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp2bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp2bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp2bjedError
            // 
            this.labelZpp2bjedError.Name = nameof(this.labelZpp2bjedError);
            this.labelZpp2bjedError.Location = new System.Drawing.Point(457, 1349);
            this.labelZpp2bjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp2bjedError.AutoEllipsis = true;
            this.labelZpp2bjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp2bjedError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp2bjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp3bjed
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp3bjed.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp3bjed);
            this.checkBox_nullableBigIntegerTextBoxZpp3bjed.Location = new System.Drawing.Point(5, 1370);
            this.checkBox_nullableBigIntegerTextBoxZpp3bjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp3bjed.Text = "zpp3bjed";
            this.checkBox_nullableBigIntegerTextBoxZpp3bjed.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp3bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp3bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp3bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp3bjed.Name = nameof(this.nullableBigIntegerTextBoxZpp3bjed);
            this.nullableBigIntegerTextBoxZpp3bjed.Location = new System.Drawing.Point(156, 1370);
            this.nullableBigIntegerTextBoxZpp3bjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp3bjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp3bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp3bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp3bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp3bjedError
            // 
            this.labelZpp3bjedError.Name = nameof(this.labelZpp3bjedError);
            this.labelZpp3bjedError.Location = new System.Drawing.Point(457, 1370);
            this.labelZpp3bjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp3bjedError.AutoEllipsis = true;
            this.labelZpp3bjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp3bjedError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp3bjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp4bjed
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp4bjed.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp4bjed);
            this.checkBox_nullableBigIntegerTextBoxZpp4bjed.Location = new System.Drawing.Point(5, 1391);
            this.checkBox_nullableBigIntegerTextBoxZpp4bjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp4bjed.Text = "zpp4bjed";
            this.checkBox_nullableBigIntegerTextBoxZpp4bjed.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp4bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp4bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp4bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp4bjed.Name = nameof(this.nullableBigIntegerTextBoxZpp4bjed);
            this.nullableBigIntegerTextBoxZpp4bjed.Location = new System.Drawing.Point(156, 1391);
            this.nullableBigIntegerTextBoxZpp4bjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp4bjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp4bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp4bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp4bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp4bjedError
            // 
            this.labelZpp4bjedError.Name = nameof(this.labelZpp4bjedError);
            this.labelZpp4bjedError.Location = new System.Drawing.Point(457, 1391);
            this.labelZpp4bjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp4bjedError.AutoEllipsis = true;
            this.labelZpp4bjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp4bjedError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp4bjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp5bjed
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp5bjed.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp5bjed);
            this.checkBox_nullableBigIntegerTextBoxZpp5bjed.Location = new System.Drawing.Point(5, 1412);
            this.checkBox_nullableBigIntegerTextBoxZpp5bjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp5bjed.Text = "zpp5bjed";
            this.checkBox_nullableBigIntegerTextBoxZpp5bjed.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp5bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp5bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp5bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp5bjed.Name = nameof(this.nullableBigIntegerTextBoxZpp5bjed);
            this.nullableBigIntegerTextBoxZpp5bjed.Location = new System.Drawing.Point(156, 1412);
            this.nullableBigIntegerTextBoxZpp5bjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp5bjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp5bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp5bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp5bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp5bjedError
            // 
            this.labelZpp5bjedError.Name = nameof(this.labelZpp5bjedError);
            this.labelZpp5bjedError.Location = new System.Drawing.Point(457, 1412);
            this.labelZpp5bjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp5bjedError.AutoEllipsis = true;
            this.labelZpp5bjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp5bjedError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp5bjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp6bjed
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp6bjed.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp6bjed);
            this.checkBox_nullableBigIntegerTextBoxZpp6bjed.Location = new System.Drawing.Point(5, 1433);
            this.checkBox_nullableBigIntegerTextBoxZpp6bjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp6bjed.Text = "zpp6bjed";
            this.checkBox_nullableBigIntegerTextBoxZpp6bjed.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp6bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp6bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp6bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp6bjed.Name = nameof(this.nullableBigIntegerTextBoxZpp6bjed);
            this.nullableBigIntegerTextBoxZpp6bjed.Location = new System.Drawing.Point(156, 1433);
            this.nullableBigIntegerTextBoxZpp6bjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp6bjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp6bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp6bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp6bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp6bjedError
            // 
            this.labelZpp6bjedError.Name = nameof(this.labelZpp6bjedError);
            this.labelZpp6bjedError.Location = new System.Drawing.Point(457, 1433);
            this.labelZpp6bjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp6bjedError.AutoEllipsis = true;
            this.labelZpp6bjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp6bjedError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp6bjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp7bjed
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp7bjed.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp7bjed);
            this.checkBox_nullableBigIntegerTextBoxZpp7bjed.Location = new System.Drawing.Point(5, 1454);
            this.checkBox_nullableBigIntegerTextBoxZpp7bjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp7bjed.Text = "zpp7bjed";
            this.checkBox_nullableBigIntegerTextBoxZpp7bjed.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp7bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp7bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp7bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp7bjed.Name = nameof(this.nullableBigIntegerTextBoxZpp7bjed);
            this.nullableBigIntegerTextBoxZpp7bjed.Location = new System.Drawing.Point(156, 1454);
            this.nullableBigIntegerTextBoxZpp7bjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp7bjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp7bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp7bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp7bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp7bjedError
            // 
            this.labelZpp7bjedError.Name = nameof(this.labelZpp7bjedError);
            this.labelZpp7bjedError.Location = new System.Drawing.Point(457, 1454);
            this.labelZpp7bjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp7bjedError.AutoEllipsis = true;
            this.labelZpp7bjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp7bjedError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp7bjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp8bjed
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp8bjed.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp8bjed);
            this.checkBox_nullableBigIntegerTextBoxZpp8bjed.Location = new System.Drawing.Point(5, 1475);
            this.checkBox_nullableBigIntegerTextBoxZpp8bjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp8bjed.Text = "zpp8bjed";
            this.checkBox_nullableBigIntegerTextBoxZpp8bjed.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp8bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp8bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp8bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp8bjed.Name = nameof(this.nullableBigIntegerTextBoxZpp8bjed);
            this.nullableBigIntegerTextBoxZpp8bjed.Location = new System.Drawing.Point(156, 1475);
            this.nullableBigIntegerTextBoxZpp8bjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp8bjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxZpp8bjed, "Příčina smrti Ib dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp8bjed.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.nullableBigIntegerTextBoxZpp8bjed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp8bjedError
            // 
            this.labelZpp8bjedError.Name = nameof(this.labelZpp8bjedError);
            this.labelZpp8bjedError.Location = new System.Drawing.Point(457, 1475);
            this.labelZpp8bjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp8bjedError.AutoEllipsis = true;
            this.labelZpp8bjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp8bjedError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp8bjedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp1ctxt
             // 
             this.checkBox_textBoxZpp1ctxt.Name = nameof(this.checkBox_textBoxZpp1ctxt);
            this.checkBox_textBoxZpp1ctxt.Location = new System.Drawing.Point(5, 1496);
            this.checkBox_textBoxZpp1ctxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp1ctxt.Text = "zpp1ctxt";
            this.checkBox_textBoxZpp1ctxt.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp1ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.checkBox_textBoxZpp1ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp1ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp1ctxt.Name = nameof(this.textBoxZpp1ctxt);
            this.textBoxZpp1ctxt.Location = new System.Drawing.Point(156, 1496);
            this.textBoxZpp1ctxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp1ctxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp1ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.textBoxZpp1ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp1ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp1ctxtError
            // 
            this.labelZpp1ctxtError.Name = nameof(this.labelZpp1ctxtError);
            this.labelZpp1ctxtError.Location = new System.Drawing.Point(457, 1496);
            this.labelZpp1ctxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp1ctxtError.AutoEllipsis = true;
            this.labelZpp1ctxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp1ctxtError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp1ctxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp2ctxt
             // 
             this.checkBox_textBoxZpp2ctxt.Name = nameof(this.checkBox_textBoxZpp2ctxt);
            this.checkBox_textBoxZpp2ctxt.Location = new System.Drawing.Point(5, 1517);
            this.checkBox_textBoxZpp2ctxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp2ctxt.Text = "zpp2ctxt";
            this.checkBox_textBoxZpp2ctxt.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp2ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.checkBox_textBoxZpp2ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp2ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp2ctxt.Name = nameof(this.textBoxZpp2ctxt);
            this.textBoxZpp2ctxt.Location = new System.Drawing.Point(156, 1517);
            this.textBoxZpp2ctxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp2ctxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp2ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.textBoxZpp2ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp2ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp2ctxtError
            // 
            this.labelZpp2ctxtError.Name = nameof(this.labelZpp2ctxtError);
            this.labelZpp2ctxtError.Location = new System.Drawing.Point(457, 1517);
            this.labelZpp2ctxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp2ctxtError.AutoEllipsis = true;
            this.labelZpp2ctxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp2ctxtError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp2ctxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp3ctxt
             // 
             this.checkBox_textBoxZpp3ctxt.Name = nameof(this.checkBox_textBoxZpp3ctxt);
            this.checkBox_textBoxZpp3ctxt.Location = new System.Drawing.Point(5, 1538);
            this.checkBox_textBoxZpp3ctxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp3ctxt.Text = "zpp3ctxt";
            this.checkBox_textBoxZpp3ctxt.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp3ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.checkBox_textBoxZpp3ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp3ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp3ctxt.Name = nameof(this.textBoxZpp3ctxt);
            this.textBoxZpp3ctxt.Location = new System.Drawing.Point(156, 1538);
            this.textBoxZpp3ctxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp3ctxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp3ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.textBoxZpp3ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp3ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp3ctxtError
            // 
            this.labelZpp3ctxtError.Name = nameof(this.labelZpp3ctxtError);
            this.labelZpp3ctxtError.Location = new System.Drawing.Point(457, 1538);
            this.labelZpp3ctxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp3ctxtError.AutoEllipsis = true;
            this.labelZpp3ctxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp3ctxtError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp3ctxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp4ctxt
             // 
             this.checkBox_textBoxZpp4ctxt.Name = nameof(this.checkBox_textBoxZpp4ctxt);
            this.checkBox_textBoxZpp4ctxt.Location = new System.Drawing.Point(5, 1559);
            this.checkBox_textBoxZpp4ctxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp4ctxt.Text = "zpp4ctxt";
            this.checkBox_textBoxZpp4ctxt.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp4ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.checkBox_textBoxZpp4ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp4ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp4ctxt.Name = nameof(this.textBoxZpp4ctxt);
            this.textBoxZpp4ctxt.Location = new System.Drawing.Point(156, 1559);
            this.textBoxZpp4ctxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp4ctxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp4ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.textBoxZpp4ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp4ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp4ctxtError
            // 
            this.labelZpp4ctxtError.Name = nameof(this.labelZpp4ctxtError);
            this.labelZpp4ctxtError.Location = new System.Drawing.Point(457, 1559);
            this.labelZpp4ctxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp4ctxtError.AutoEllipsis = true;
            this.labelZpp4ctxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp4ctxtError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp4ctxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp5ctxt
             // 
             this.checkBox_textBoxZpp5ctxt.Name = nameof(this.checkBox_textBoxZpp5ctxt);
            this.checkBox_textBoxZpp5ctxt.Location = new System.Drawing.Point(5, 1580);
            this.checkBox_textBoxZpp5ctxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp5ctxt.Text = "zpp5ctxt";
            this.checkBox_textBoxZpp5ctxt.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp5ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.checkBox_textBoxZpp5ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp5ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp5ctxt.Name = nameof(this.textBoxZpp5ctxt);
            this.textBoxZpp5ctxt.Location = new System.Drawing.Point(156, 1580);
            this.textBoxZpp5ctxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp5ctxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp5ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.textBoxZpp5ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp5ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp5ctxtError
            // 
            this.labelZpp5ctxtError.Name = nameof(this.labelZpp5ctxtError);
            this.labelZpp5ctxtError.Location = new System.Drawing.Point(457, 1580);
            this.labelZpp5ctxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp5ctxtError.AutoEllipsis = true;
            this.labelZpp5ctxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp5ctxtError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp5ctxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp6ctxt
             // 
             this.checkBox_textBoxZpp6ctxt.Name = nameof(this.checkBox_textBoxZpp6ctxt);
            this.checkBox_textBoxZpp6ctxt.Location = new System.Drawing.Point(5, 1601);
            this.checkBox_textBoxZpp6ctxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp6ctxt.Text = "zpp6ctxt";
            this.checkBox_textBoxZpp6ctxt.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp6ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.checkBox_textBoxZpp6ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp6ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp6ctxt.Name = nameof(this.textBoxZpp6ctxt);
            this.textBoxZpp6ctxt.Location = new System.Drawing.Point(156, 1601);
            this.textBoxZpp6ctxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp6ctxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp6ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.textBoxZpp6ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp6ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp6ctxtError
            // 
            this.labelZpp6ctxtError.Name = nameof(this.labelZpp6ctxtError);
            this.labelZpp6ctxtError.Location = new System.Drawing.Point(457, 1601);
            this.labelZpp6ctxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp6ctxtError.AutoEllipsis = true;
            this.labelZpp6ctxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp6ctxtError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp6ctxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp7ctxt
             // 
             this.checkBox_textBoxZpp7ctxt.Name = nameof(this.checkBox_textBoxZpp7ctxt);
            this.checkBox_textBoxZpp7ctxt.Location = new System.Drawing.Point(5, 1622);
            this.checkBox_textBoxZpp7ctxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp7ctxt.Text = "zpp7ctxt";
            this.checkBox_textBoxZpp7ctxt.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp7ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.checkBox_textBoxZpp7ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp7ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp7ctxt.Name = nameof(this.textBoxZpp7ctxt);
            this.textBoxZpp7ctxt.Location = new System.Drawing.Point(156, 1622);
            this.textBoxZpp7ctxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp7ctxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp7ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.textBoxZpp7ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp7ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp7ctxtError
            // 
            this.labelZpp7ctxtError.Name = nameof(this.labelZpp7ctxtError);
            this.labelZpp7ctxtError.Location = new System.Drawing.Point(457, 1622);
            this.labelZpp7ctxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp7ctxtError.AutoEllipsis = true;
            this.labelZpp7ctxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp7ctxtError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp7ctxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp8ctxt
             // 
             this.checkBox_textBoxZpp8ctxt.Name = nameof(this.checkBox_textBoxZpp8ctxt);
            this.checkBox_textBoxZpp8ctxt.Location = new System.Drawing.Point(5, 1643);
            this.checkBox_textBoxZpp8ctxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp8ctxt.Text = "zpp8ctxt";
            this.checkBox_textBoxZpp8ctxt.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp8ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.checkBox_textBoxZpp8ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp8ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp8ctxt.Name = nameof(this.textBoxZpp8ctxt);
            this.textBoxZpp8ctxt.Location = new System.Drawing.Point(156, 1643);
            this.textBoxZpp8ctxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp8ctxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp8ctxt, "Příčina smrti Ic dle pitvy - slovní popis");
            this.textBoxZpp8ctxt.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp8ctxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp8ctxtError
            // 
            this.labelZpp8ctxtError.Name = nameof(this.labelZpp8ctxtError);
            this.labelZpp8ctxtError.Location = new System.Drawing.Point(457, 1643);
            this.labelZpp8ctxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp8ctxtError.AutoEllipsis = true;
            this.labelZpp8ctxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp8ctxtError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp8ctxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp1ckod
             // 
             this.checkBox_textBoxZpp1ckod.Name = nameof(this.checkBox_textBoxZpp1ckod);
            this.checkBox_textBoxZpp1ckod.Location = new System.Drawing.Point(5, 1664);
            this.checkBox_textBoxZpp1ckod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp1ckod.Text = "zpp1ckod";
            this.checkBox_textBoxZpp1ckod.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp1ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp1ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp1ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp1ckod.Name = nameof(this.textBoxZpp1ckod);
            this.textBoxZpp1ckod.Location = new System.Drawing.Point(156, 1664);
            this.textBoxZpp1ckod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp1ckod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp1ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp1ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp1ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp1ckodError
            // 
            this.labelZpp1ckodError.Name = nameof(this.labelZpp1ckodError);
            this.labelZpp1ckodError.Location = new System.Drawing.Point(457, 1664);
            this.labelZpp1ckodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp1ckodError.AutoEllipsis = true;
            this.labelZpp1ckodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp1ckodError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp1ckodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp2ckod
             // 
             this.checkBox_textBoxZpp2ckod.Name = nameof(this.checkBox_textBoxZpp2ckod);
            this.checkBox_textBoxZpp2ckod.Location = new System.Drawing.Point(5, 1685);
            this.checkBox_textBoxZpp2ckod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp2ckod.Text = "zpp2ckod";
            this.checkBox_textBoxZpp2ckod.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp2ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp2ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp2ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp2ckod.Name = nameof(this.textBoxZpp2ckod);
            this.textBoxZpp2ckod.Location = new System.Drawing.Point(156, 1685);
            this.textBoxZpp2ckod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp2ckod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp2ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp2ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp2ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp2ckodError
            // 
            this.labelZpp2ckodError.Name = nameof(this.labelZpp2ckodError);
            this.labelZpp2ckodError.Location = new System.Drawing.Point(457, 1685);
            this.labelZpp2ckodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp2ckodError.AutoEllipsis = true;
            this.labelZpp2ckodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp2ckodError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp2ckodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp3ckod
             // 
             this.checkBox_textBoxZpp3ckod.Name = nameof(this.checkBox_textBoxZpp3ckod);
            this.checkBox_textBoxZpp3ckod.Location = new System.Drawing.Point(5, 1706);
            this.checkBox_textBoxZpp3ckod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp3ckod.Text = "zpp3ckod";
            this.checkBox_textBoxZpp3ckod.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp3ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp3ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp3ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp3ckod.Name = nameof(this.textBoxZpp3ckod);
            this.textBoxZpp3ckod.Location = new System.Drawing.Point(156, 1706);
            this.textBoxZpp3ckod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp3ckod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp3ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp3ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp3ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp3ckodError
            // 
            this.labelZpp3ckodError.Name = nameof(this.labelZpp3ckodError);
            this.labelZpp3ckodError.Location = new System.Drawing.Point(457, 1706);
            this.labelZpp3ckodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp3ckodError.AutoEllipsis = true;
            this.labelZpp3ckodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp3ckodError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp3ckodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp4ckod
             // 
             this.checkBox_textBoxZpp4ckod.Name = nameof(this.checkBox_textBoxZpp4ckod);
            this.checkBox_textBoxZpp4ckod.Location = new System.Drawing.Point(5, 1727);
            this.checkBox_textBoxZpp4ckod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp4ckod.Text = "zpp4ckod";
            this.checkBox_textBoxZpp4ckod.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp4ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp4ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp4ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp4ckod.Name = nameof(this.textBoxZpp4ckod);
            this.textBoxZpp4ckod.Location = new System.Drawing.Point(156, 1727);
            this.textBoxZpp4ckod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp4ckod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp4ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp4ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp4ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp4ckodError
            // 
            this.labelZpp4ckodError.Name = nameof(this.labelZpp4ckodError);
            this.labelZpp4ckodError.Location = new System.Drawing.Point(457, 1727);
            this.labelZpp4ckodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp4ckodError.AutoEllipsis = true;
            this.labelZpp4ckodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp4ckodError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp4ckodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp5ckod
             // 
             this.checkBox_textBoxZpp5ckod.Name = nameof(this.checkBox_textBoxZpp5ckod);
            this.checkBox_textBoxZpp5ckod.Location = new System.Drawing.Point(5, 1748);
            this.checkBox_textBoxZpp5ckod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp5ckod.Text = "zpp5ckod";
            this.checkBox_textBoxZpp5ckod.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp5ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp5ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp5ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp5ckod.Name = nameof(this.textBoxZpp5ckod);
            this.textBoxZpp5ckod.Location = new System.Drawing.Point(156, 1748);
            this.textBoxZpp5ckod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp5ckod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp5ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp5ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp5ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp5ckodError
            // 
            this.labelZpp5ckodError.Name = nameof(this.labelZpp5ckodError);
            this.labelZpp5ckodError.Location = new System.Drawing.Point(457, 1748);
            this.labelZpp5ckodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp5ckodError.AutoEllipsis = true;
            this.labelZpp5ckodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp5ckodError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp5ckodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp6ckod
             // 
             this.checkBox_textBoxZpp6ckod.Name = nameof(this.checkBox_textBoxZpp6ckod);
            this.checkBox_textBoxZpp6ckod.Location = new System.Drawing.Point(5, 1769);
            this.checkBox_textBoxZpp6ckod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp6ckod.Text = "zpp6ckod";
            this.checkBox_textBoxZpp6ckod.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp6ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp6ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp6ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp6ckod.Name = nameof(this.textBoxZpp6ckod);
            this.textBoxZpp6ckod.Location = new System.Drawing.Point(156, 1769);
            this.textBoxZpp6ckod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp6ckod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp6ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp6ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp6ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp6ckodError
            // 
            this.labelZpp6ckodError.Name = nameof(this.labelZpp6ckodError);
            this.labelZpp6ckodError.Location = new System.Drawing.Point(457, 1769);
            this.labelZpp6ckodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp6ckodError.AutoEllipsis = true;
            this.labelZpp6ckodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp6ckodError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp6ckodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp7ckod
             // 
             this.checkBox_textBoxZpp7ckod.Name = nameof(this.checkBox_textBoxZpp7ckod);
            this.checkBox_textBoxZpp7ckod.Location = new System.Drawing.Point(5, 1790);
            this.checkBox_textBoxZpp7ckod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp7ckod.Text = "zpp7ckod";
            this.checkBox_textBoxZpp7ckod.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp7ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp7ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp7ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp7ckod.Name = nameof(this.textBoxZpp7ckod);
            this.textBoxZpp7ckod.Location = new System.Drawing.Point(156, 1790);
            this.textBoxZpp7ckod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp7ckod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp7ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp7ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp7ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp7ckodError
            // 
            this.labelZpp7ckodError.Name = nameof(this.labelZpp7ckodError);
            this.labelZpp7ckodError.Location = new System.Drawing.Point(457, 1790);
            this.labelZpp7ckodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp7ckodError.AutoEllipsis = true;
            this.labelZpp7ckodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp7ckodError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp7ckodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // textBoxZpp8ckod
             // 
             this.checkBox_textBoxZpp8ckod.Name = nameof(this.checkBox_textBoxZpp8ckod);
            this.checkBox_textBoxZpp8ckod.Location = new System.Drawing.Point(5, 1811);
            this.checkBox_textBoxZpp8ckod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp8ckod.Text = "zpp8ckod";
            this.checkBox_textBoxZpp8ckod.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZpp8ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp8ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_textBoxZpp8ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpp8ckod.Name = nameof(this.textBoxZpp8ckod);
            this.textBoxZpp8ckod.Location = new System.Drawing.Point(156, 1811);
            this.textBoxZpp8ckod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp8ckod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZpp8ckod, "Příčina smrti Ic dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp8ckod.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.textBoxZpp8ckod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelZpp8ckodError
            // 
            this.labelZpp8ckodError.Name = nameof(this.labelZpp8ckodError);
            this.labelZpp8ckodError.Location = new System.Drawing.Point(457, 1811);
            this.labelZpp8ckodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp8ckodError.AutoEllipsis = true;
            this.labelZpp8ckodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp8ckodError.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.labelZpp8ckodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

             // 
             // nullableBigIntegerTextBoxZpp1cpoc
             // 
             this.checkBox_nullableBigIntegerTextBoxZpp1cpoc.Name = nameof(this.checkBox_nullableBigIntegerTextBoxZpp1cpoc);
            this.checkBox_nullableBigIntegerTextBoxZpp1cpoc.Location = new System.Drawing.Point(5, 1832);
            this.checkBox_nullableBigIntegerTextBoxZpp1cpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp1cpoc.Text = "zpp1cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp1cpoc.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxZpp1cpoc, "Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp1cpoc.Padding 
                        = new System.Windows.Forms.Padding(
                                     0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxZpp1cpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

        }
    }
}
