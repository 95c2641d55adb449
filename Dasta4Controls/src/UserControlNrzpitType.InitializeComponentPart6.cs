/*
 * Lays out form rows (checkbox, input box, red error label) spaced 21 pixels apart vertically.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Numerics;
namespace Dasta4
{
    public partial class UserControlNrzpitType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Controls must already exist, since every line dereferences them.
        /// </summary>
        private void InitializeComponentPart6()
        {
            // nullableBigIntegerTextBoxZpp1cpoc
            this.nullableBigIntegerTextBoxZpp1cpoc.Name = "nullableBigIntegerTextBoxZpp1cpoc";
            this.nullableBigIntegerTextBoxZpp1cpoc.Location = new System.Drawing.Point(156, 1832);
            this.nullableBigIntegerTextBoxZpp1cpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp1cpoc.BorderStyle = BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp1cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp1cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp1cpoc.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp1cpocError
            this.labelZpp1cpocError.Name = "labelZpp1cpocError";
            this.labelZpp1cpocError.Location = new System.Drawing.Point(457, 1832);
            this.labelZpp1cpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp1cpocError.AutoEllipsis = true;
            this.labelZpp1cpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp1cpocError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp1cpocError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp2cpoc
            this.checkBox_nullableBigIntegerTextBoxZpp2cpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp2cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp2cpoc.Location = new System.Drawing.Point(5, 1853);
            this.checkBox_nullableBigIntegerTextBoxZpp2cpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp2cpoc.Text = "zpp2cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp2cpoc.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp2cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp2cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp2cpoc.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp2cpoc
            this.nullableBigIntegerTextBoxZpp2cpoc.Name = "nullableBigIntegerTextBoxZpp2cpoc";
            this.nullableBigIntegerTextBoxZpp2cpoc.Location = new System.Drawing.Point(156, 1853);
            this.nullableBigIntegerTextBoxZpp2cpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp2cpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp2cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp2cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp2cpoc.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp2cpocError
            this.labelZpp2cpocError.Name = "labelZpp2cpocError";
            this.labelZpp2cpocError.Location = new System.Drawing.Point(457, 1853);
            this.labelZpp2cpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp2cpocError.AutoEllipsis = true;
            this.labelZpp2cpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp2cpocError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp2cpocError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp3cpoc
            this.checkBox_nullableBigIntegerTextBoxZpp3cpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp3cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp3cpoc.Location = new System.Drawing.Point(5, 1874);
            this.checkBox_nullableBigIntegerTextBoxZpp3cpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp3cpoc.Text = "zpp3cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp3cpoc.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp3cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp3cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp3cpoc.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp3cpoc
            this.nullableBigIntegerTextBoxZpp3cpoc.Name = "nullableBigIntegerTextBoxZpp3cpoc";
            this.nullableBigIntegerTextBoxZpp3cpoc.Location = new System.Drawing.Point(156, 1874);
            this.nullableBigIntegerTextBoxZpp3cpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp3cpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp3cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp3cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp3cpoc.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp3cpocError
            this.labelZpp3cpocError.Name = "labelZpp3cpocError";
            this.labelZpp3cpocError.Location = new System.Drawing.Point(457, 1874);
            this.labelZpp3cpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp3cpocError.AutoEllipsis = true;
            this.labelZpp3cpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp3cpocError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp3cpocError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp4cpoc
            this.checkBox_nullableBigIntegerTextBoxZpp4cpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp4cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp4cpoc.Location = new System.Drawing.Point(5, 1895);
            this.checkBox_nullableBigIntegerTextBoxZpp4cpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp4cpoc.Text = "zpp4cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp4cpoc.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp4cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp4cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp4cpoc.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp4cpoc
            this.nullableBigIntegerTextBoxZpp4cpoc.Name = "nullableBigIntegerTextBoxZpp4cpoc";
            this.nullableBigIntegerTextBoxZpp4cpoc.Location = new System.Drawing.Point(156, 1895);
            this.nullableBigIntegerTextBoxZpp4cpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp4cpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp4cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp4cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp4cpoc.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp4cpocError
            this.labelZpp4cpocError.Name = "labelZpp4cpocError";
            this.labelZpp4cpocError.Location = new System.Drawing.Point(457, 1895);
            this.labelZpp4cpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp4cpocError.AutoEllipsis = true;
            this.labelZpp4cpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp4cpocError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp4cpocError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp5cpoc
            this.checkBox_nullableBigIntegerTextBoxZpp5cpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp5cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp5cpoc.Location = new System.Drawing.Point(5, 1916);
            this.checkBox_nullableBigIntegerTextBoxZpp5cpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp5cpoc.Text = "zpp5cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp5cpoc.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp5cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp5cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp5cpoc.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp5cpoc
            this.nullableBigIntegerTextBoxZpp5cpoc.Name = "nullableBigIntegerTextBoxZpp5cpoc";
            this.nullableBigIntegerTextBoxZpp5cpoc.Location = new System.Drawing.Point(156, 1916);
            this.nullableBigIntegerTextBoxZpp5cpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp5cpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp5cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp5cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp5cpoc.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp5cpocError
            this.labelZpp5cpocError.Name = "labelZpp5cpocError";
            this.labelZpp5cpocError.Location = new System.Drawing.Point(457, 1916);
            this.labelZpp5cpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp5cpocError.AutoEllipsis = true;
            this.labelZpp5cpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp5cpocError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp5cpocError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp6cpoc
            this.checkBox_nullableBigIntegerTextBoxZpp6cpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp6cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp6cpoc.Location = new System.Drawing.Point(5, 1937);
            this.checkBox_nullableBigIntegerTextBoxZpp6cpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp6cpoc.Text = "zpp6cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp6cpoc.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp6cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp6cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp6cpoc.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp6cpoc
            this.nullableBigIntegerTextBoxZpp6cpoc.Name = "nullableBigIntegerTextBoxZpp6cpoc";
            this.nullableBigIntegerTextBoxZpp6cpoc.Location = new System.Drawing.Point(156, 1937);
            this.nullableBigIntegerTextBoxZpp6cpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp6cpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp6cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp6cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp6cpoc.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp6cpocError
            this.labelZpp6cpocError.Name = "labelZpp6cpocError";
            this.labelZpp6cpocError.Location = new System.Drawing.Point(457, 1937);
            this.labelZpp6cpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp6cpocError.AutoEllipsis = true;
            this.labelZpp6cpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp6cpocError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp6cpocError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp7cpoc
            this.checkBox_nullableBigIntegerTextBoxZpp7cpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp7cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp7cpoc.Location = new System.Drawing.Point(5, 1958);
            this.checkBox_nullableBigIntegerTextBoxZpp7cpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp7cpoc.Text = "zpp7cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp7cpoc.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp7cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp7cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp7cpoc.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp7cpoc
            this.nullableBigIntegerTextBoxZpp7cpoc.Name = "nullableBigIntegerTextBoxZpp7cpoc";
            this.nullableBigIntegerTextBoxZpp7cpoc.Location = new System.Drawing.Point(156, 1958);
            this.nullableBigIntegerTextBoxZpp7cpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp7cpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp7cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp7cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp7cpoc.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp7cpocError
            this.labelZpp7cpocError.Name = "labelZpp7cpocError";
            this.labelZpp7cpocError.Location = new System.Drawing.Point(457, 1958);
            this.labelZpp7cpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp7cpocError.AutoEllipsis = true;
            this.labelZpp7cpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp7cpocError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp7cpocError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp8cpoc
            this.checkBox_nullableBigIntegerTextBoxZpp8cpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp8cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp8cpoc.Location = new System.Drawing.Point(5, 1979);
            this.checkBox_nullableBigIntegerTextBoxZpp8cpoc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp8cpoc.Text = "zpp8cpoc";
            this.checkBox_nullableBigIntegerTextBoxZpp8cpoc.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp8cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.checkBox_nullableBigIntegerTextBoxZpp8cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp8cpoc.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp8cpoc
            this.nullableBigIntegerTextBoxZpp8cpoc.Name = "nullableBigIntegerTextBoxZpp8cpoc";
            this.nullableBigIntegerTextBoxZpp8cpoc.Location = new System.Drawing.Point(156, 1979);
            this.nullableBigIntegerTextBoxZpp8cpoc.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp8cpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp8cpoc.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti");
            this.nullableBigIntegerTextBoxZpp8cpoc.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp8cpoc.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp8cpocError
            this.labelZpp8cpocError.Name = "labelZpp8cpocError";
            this.labelZpp8cpocError.Location = new System.Drawing.Point(457, 1979);
            this.labelZpp8cpocError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp8cpocError.AutoEllipsis = true;
            this.labelZpp8cpocError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp8cpocError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp8cpocError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp1cjed
            this.checkBox_nullableBigIntegerTextBoxZpp1cjed.Name = "checkBox_nullableBigIntegerTextBoxZpp1cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp1cjed.Location = new System.Drawing.Point(5, 2000);
            this.checkBox_nullableBigIntegerTextBoxZpp1cjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp1cjed.Text = "zpp1cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp1cjed.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp1cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotk"
                    + "y dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp1cjed.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp1cjed.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp1cjed
            this.nullableBigIntegerTextBoxZpp1cjed.Name = "nullableBigIntegerTextBoxZpp1cjed";
            this.nullableBigIntegerTextBoxZpp1cjed.Location = new System.Drawing.Point(156, 2000);
            this.nullableBigIntegerTextBoxZpp1cjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp1cjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp1cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotk" +
                    "y dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp1cjed.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp1cjed.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp1cjedError
            this.labelZpp1cjedError.Name = "labelZpp1cjedError";
            this.labelZpp1cjedError.Location = new System.Drawing.Point(457, 2000);
            this.labelZpp1cjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp1cjedError.AutoEllipsis = true;
            this.labelZpp1cjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp1cjedError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp1cjedError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp2cjed
            this.checkBox_nullableBigIntegerTextBoxZpp2cjed.Name = "checkBox_nullableBigIntegerTextBoxZpp2cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp2cjed.Location = new System.Drawing.Point(5, 2021);
            this.checkBox_nullableBigIntegerTextBoxZpp2cjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp2cjed.Text = "zpp2cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp2cjed.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp2cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp2cjed.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp2cjed.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp2cjed
            this.nullableBigIntegerTextBoxZpp2cjed.Name = "nullableBigIntegerTextBoxZpp2cjed";
            this.nullableBigIntegerTextBoxZpp2cjed.Location = new System.Drawing.Point(156, 2021);
            this.nullableBigIntegerTextBoxZpp2cjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp2cjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp2cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp2cjed.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp2cjed.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp2cjedError
            this.labelZpp2cjedError.Name = "labelZpp2cjedError";
            this.labelZpp2cjedError.Location = new System.Drawing.Point(457, 2021);
            this.labelZpp2cjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp2cjedError.AutoEllipsis = true;
            this.labelZpp2cjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp2cjedError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp2cjedError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp3cjed
            this.checkBox_nullableBigIntegerTextBoxZpp3cjed.Name = "checkBox_nullableBigIntegerTextBoxZpp3cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp3cjed.Location = new System.Drawing.Point(5, 2042);
            this.checkBox_nullableBigIntegerTextBoxZpp3cjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp3cjed.Text = "zpp3cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp3cjed.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp3cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp3cjed.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp3cjed.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp3cjed
            this.nullableBigIntegerTextBoxZpp3cjed.Name = "nullableBigIntegerTextBoxZpp3cjed";
            this.nullableBigIntegerTextBoxZpp3cjed.Location = new System.Drawing.Point(156, 2042);
            this.nullableBigIntegerTextBoxZpp3cjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp3cjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp3cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp3cjed.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp3cjed.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp3cjedError
            this.labelZpp3cjedError.Name = "labelZpp3cjedError";
            this.labelZpp3cjedError.Location = new System.Drawing.Point(457, 2042);
            this.labelZpp3cjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp3cjedError.AutoEllipsis = true;
            this.labelZpp3cjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp3cjedError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp3cjedError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp4cjed
            this.checkBox_nullableBigIntegerTextBoxZpp4cjed.Name = "checkBox_nullableBigIntegerTextBoxZpp4cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp4cjed.Location = new System.Drawing.Point(5, 2063);
            this.checkBox_nullableBigIntegerTextBoxZpp4cjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp4cjed.Text = "zpp4cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp4cjed.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp4cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp4cjed.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp4cjed.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp4cjed
            this.nullableBigIntegerTextBoxZpp4cjed.Name = "nullableBigIntegerTextBoxZpp4cjed";
            this.nullableBigIntegerTextBoxZpp4cjed.Location = new System.Drawing.Point(156, 2063);
            this.nullableBigIntegerTextBoxZpp4cjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp4cjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp4cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp4cjed.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp4cjed.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp4cjedError
            this.labelZpp4cjedError.Name = "labelZpp4cjedError";
            this.labelZpp4cjedError.Location = new System.Drawing.Point(457, 2063);
            this.labelZpp4cjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp4cjedError.AutoEllipsis = true;
            this.labelZpp4cjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp4cjedError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp4cjedError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp5cjed
            this.checkBox_nullableBigIntegerTextBoxZpp5cjed.Name = "checkBox_nullableBigIntegerTextBoxZpp5cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp5cjed.Location = new System.Drawing.Point(5, 2084);
            this.checkBox_nullableBigIntegerTextBoxZpp5cjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp5cjed.Text = "zpp5cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp5cjed.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp5cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp5cjed.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp5cjed.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp5cjed
            this.nullableBigIntegerTextBoxZpp5cjed.Name = "nullableBigIntegerTextBoxZpp5cjed";
            this.nullableBigIntegerTextBoxZpp5cjed.Location = new System.Drawing.Point(156, 2084);
            this.nullableBigIntegerTextBoxZpp5cjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp5cjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp5cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp5cjed.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp5cjed.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp5cjedError
            this.labelZpp5cjedError.Name = "labelZpp5cjedError";
            this.labelZpp5cjedError.Location = new System.Drawing.Point(457, 2084);
            this.labelZpp5cjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp5cjedError.AutoEllipsis = true;
            this.labelZpp5cjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp5cjedError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp5cjedError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp6cjed
            this.checkBox_nullableBigIntegerTextBoxZpp6cjed.Name = "checkBox_nullableBigIntegerTextBoxZpp6cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp6cjed.Location = new System.Drawing.Point(5, 2105);
            this.checkBox_nullableBigIntegerTextBoxZpp6cjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp6cjed.Text = "zpp6cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp6cjed.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp6cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp6cjed.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp6cjed.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp6cjed
            this.nullableBigIntegerTextBoxZpp6cjed.Name = "nullableBigIntegerTextBoxZpp6cjed";
            this.nullableBigIntegerTextBoxZpp6cjed.Location = new System.Drawing.Point(156, 2105);
            this.nullableBigIntegerTextBoxZpp6cjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp6cjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp6cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp6cjed.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp6cjed.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp6cjedError
            this.labelZpp6cjedError.Name = "labelZpp6cjedError";
            this.labelZpp6cjedError.Location = new System.Drawing.Point(457, 2105);
            this.labelZpp6cjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp6cjedError.AutoEllipsis = true;
            this.labelZpp6cjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp6cjedError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp6cjedError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp7cjed
            this.checkBox_nullableBigIntegerTextBoxZpp7cjed.Name = "checkBox_nullableBigIntegerTextBoxZpp7cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp7cjed.Location = new System.Drawing.Point(5, 2126);
            this.checkBox_nullableBigIntegerTextBoxZpp7cjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp7cjed.Text = "zpp7cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp7cjed.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp7cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp7cjed.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp7cjed.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp7cjed
            this.nullableBigIntegerTextBoxZpp7cjed.Name = "nullableBigIntegerTextBoxZpp7cjed";
            this.nullableBigIntegerTextBoxZpp7cjed.Location = new System.Drawing.Point(156, 2126);
            this.nullableBigIntegerTextBoxZpp7cjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp7cjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp7cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp7cjed.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp7cjed.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp7cjedError
            this.labelZpp7cjedError.Name = "labelZpp7cjedError";
            this.labelZpp7cjedError.Location = new System.Drawing.Point(457, 2126);
            this.labelZpp7cjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp7cjedError.AutoEllipsis = true;
            this.labelZpp7cjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp7cjedError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp7cjedError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_nullableBigIntegerTextBoxZpp8cjed
            this.checkBox_nullableBigIntegerTextBoxZpp8cjed.Name = "checkBox_nullableBigIntegerTextBoxZpp8cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp8cjed.Location = new System.Drawing.Point(5, 2147);
            this.checkBox_nullableBigIntegerTextBoxZpp8cjed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxZpp8cjed.Text = "zpp8cjed";
            this.checkBox_nullableBigIntegerTextBoxZpp8cjed.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxZpp8cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.checkBox_nullableBigIntegerTextBoxZpp8cjed.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableBigIntegerTextBoxZpp8cjed.Margin = new System.Windows.Forms.Padding(0);
            // nullableBigIntegerTextBoxZpp8cjed
            this.nullableBigIntegerTextBoxZpp8cjed.Name = "nullableBigIntegerTextBoxZpp8cjed";
            this.nullableBigIntegerTextBoxZpp8cjed.Location = new System.Drawing.Point(156, 2147);
            this.nullableBigIntegerTextBoxZpp8cjed.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxZpp8cjed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxZpp8cjed.SetToolTip("Příčina smrti Ic dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednot" +
                    "ky dle číselníku DobaJednotka");
            this.nullableBigIntegerTextBoxZpp8cjed.Padding = new System.Windows.Forms.Padding(0);
            this.nullableBigIntegerTextBoxZpp8cjed.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp8cjedError
            this.labelZpp8cjedError.Name = "labelZpp8cjedError";
            this.labelZpp8cjedError.Location = new System.Drawing.Point(457, 2147);
            this.labelZpp8cjedError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp8cjedError.AutoEllipsis = true;
            this.labelZpp8cjedError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp8cjedError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp8cjedError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp1dtxt
            this.checkBox_textBoxZpp1dtxt.Name = "checkBox_textBoxZpp1dtxt";
            this.checkBox_textBoxZpp1dtxt.Location = new System.Drawing.Point(5, 2168);
            this.checkBox_textBoxZpp1dtxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp1dtxt.Text = "zpp1dtxt";
            this.checkBox_textBoxZpp1dtxt.AutoEllipsis = true;
            this.checkBox_textBoxZpp1dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.checkBox_textBoxZpp1dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp1dtxt.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp1dtxt
            this.textBoxZpp1dtxt.Name = "textBoxZpp1dtxt";
            this.textBoxZpp1dtxt.Location = new System.Drawing.Point(156, 2168);
            this.textBoxZpp1dtxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp1dtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp1dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.textBoxZpp1dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp1dtxt.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp1dtxtError
            this.labelZpp1dtxtError.Name = "labelZpp1dtxtError";
            this.labelZpp1dtxtError.Location = new System.Drawing.Point(457, 2168);
            this.labelZpp1dtxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp1dtxtError.AutoEllipsis = true;
            this.labelZpp1dtxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp1dtxtError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp1dtxtError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp2dtxt
            this.checkBox_textBoxZpp2dtxt.Name = "checkBox_textBoxZpp2dtxt";
            this.checkBox_textBoxZpp2dtxt.Location = new System.Drawing.Point(5, 2189);
            this.checkBox_textBoxZpp2dtxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp2dtxt.Text = "zpp2dtxt";
            this.checkBox_textBoxZpp2dtxt.AutoEllipsis = true;
            this.checkBox_textBoxZpp2dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.checkBox_textBoxZpp2dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp2dtxt.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp2dtxt
            this.textBoxZpp2dtxt.Name = "textBoxZpp2dtxt";
            this.textBoxZpp2dtxt.Location = new System.Drawing.Point(156, 2189);
            this.textBoxZpp2dtxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp2dtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp2dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.textBoxZpp2dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp2dtxt.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp2dtxtError
            this.labelZpp2dtxtError.Name = "labelZpp2dtxtError";
            this.labelZpp2dtxtError.Location = new System.Drawing.Point(457, 2189);
            this.labelZpp2dtxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp2dtxtError.AutoEllipsis = true;
            this.labelZpp2dtxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp2dtxtError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp2dtxtError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp3dtxt
            this.checkBox_textBoxZpp3dtxt.Name = "checkBox_textBoxZpp3dtxt";
            this.checkBox_textBoxZpp3dtxt.Location = new System.Drawing.Point(5, 2210);
            this.checkBox_textBoxZpp3dtxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp3dtxt.Text = "zpp3dtxt";
            this.checkBox_textBoxZpp3dtxt.AutoEllipsis = true;
            this.checkBox_textBoxZpp3dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.checkBox_textBoxZpp3dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp3dtxt.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp3dtxt
            this.textBoxZpp3dtxt.Name = "textBoxZpp3dtxt";
            this.textBoxZpp3dtxt.Location = new System.Drawing.Point(156, 2210);
            this.textBoxZpp3dtxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp3dtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp3dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.textBoxZpp3dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp3dtxt.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp3dtxtError
            this.labelZpp3dtxtError.Name = "labelZpp3dtxtError";
            this.labelZpp3dtxtError.Location = new System.Drawing.Point(457, 2210);
            this.labelZpp3dtxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp3dtxtError.AutoEllipsis = true;
            this.labelZpp3dtxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp3dtxtError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp3dtxtError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp4dtxt
            this.checkBox_textBoxZpp4dtxt.Name = "checkBox_textBoxZpp4dtxt";
            this.checkBox_textBoxZpp4dtxt.Location = new System.Drawing.Point(5, 2231);
            this.checkBox_textBoxZpp4dtxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp4dtxt.Text = "zpp4dtxt";
            this.checkBox_textBoxZpp4dtxt.AutoEllipsis = true;
            this.checkBox_textBoxZpp4dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.checkBox_textBoxZpp4dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp4dtxt.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp4dtxt
            this.textBoxZpp4dtxt.Name = "textBoxZpp4dtxt";
            this.textBoxZpp4dtxt.Location = new System.Drawing.Point(156, 2231);
            this.textBoxZpp4dtxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp4dtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp4dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.textBoxZpp4dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp4dtxt.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp4dtxtError
            this.labelZpp4dtxtError.Name = "labelZpp4dtxtError";
            this.labelZpp4dtxtError.Location = new System.Drawing.Point(457, 2231);
            this.labelZpp4dtxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp4dtxtError.AutoEllipsis = true;
            this.labelZpp4dtxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp4dtxtError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp4dtxtError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp5dtxt
            this.checkBox_textBoxZpp5dtxt.Name = "checkBox_textBoxZpp5dtxt";
            this.checkBox_textBoxZpp5dtxt.Location = new System.Drawing.Point(5, 2252);
            this.checkBox_textBoxZpp5dtxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp5dtxt.Text = "zpp5dtxt";
            this.checkBox_textBoxZpp5dtxt.AutoEllipsis = true;
            this.checkBox_textBoxZpp5dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.checkBox_textBoxZpp5dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp5dtxt.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp5dtxt
            this.textBoxZpp5dtxt.Name = "textBoxZpp5dtxt";
            this.textBoxZpp5dtxt.Location = new System.Drawing.Point(156, 2252);
            this.textBoxZpp5dtxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp5dtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp5dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.textBoxZpp5dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp5dtxt.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp5dtxtError
            this.labelZpp5dtxtError.Name = "labelZpp5dtxtError";
            this.labelZpp5dtxtError.Location = new System.Drawing.Point(457, 2252);
            this.labelZpp5dtxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp5dtxtError.AutoEllipsis = true;
            this.labelZpp5dtxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp5dtxtError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp5dtxtError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp6dtxt
            this.checkBox_textBoxZpp6dtxt.Name = "checkBox_textBoxZpp6dtxt";
            this.checkBox_textBoxZpp6dtxt.Location = new System.Drawing.Point(5, 2273);
            this.checkBox_textBoxZpp6dtxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp6dtxt.Text = "zpp6dtxt";
            this.checkBox_textBoxZpp6dtxt.AutoEllipsis = true;
            this.checkBox_textBoxZpp6dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.checkBox_textBoxZpp6dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp6dtxt.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp6dtxt
            this.textBoxZpp6dtxt.Name = "textBoxZpp6dtxt";
            this.textBoxZpp6dtxt.Location = new System.Drawing.Point(156, 2273);
            this.textBoxZpp6dtxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp6dtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp6dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.textBoxZpp6dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp6dtxt.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp6dtxtError
            this.labelZpp6dtxtError.Name = "labelZpp6dtxtError";
            this.labelZpp6dtxtError.Location = new System.Drawing.Point(457, 2273);
            this.labelZpp6dtxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp6dtxtError.AutoEllipsis = true;
            this.labelZpp6dtxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp6dtxtError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp6dtxtError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp7dtxt
            this.checkBox_textBoxZpp7dtxt.Name = "checkBox_textBoxZpp7dtxt";
            this.checkBox_textBoxZpp7dtxt.Location = new System.Drawing.Point(5, 2294);
            this.checkBox_textBoxZpp7dtxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp7dtxt.Text = "zpp7dtxt";
            this.checkBox_textBoxZpp7dtxt.AutoEllipsis = true;
            this.checkBox_textBoxZpp7dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.checkBox_textBoxZpp7dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp7dtxt.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp7dtxt
            this.textBoxZpp7dtxt.Name = "textBoxZpp7dtxt";
            this.textBoxZpp7dtxt.Location = new System.Drawing.Point(156, 2294);
            this.textBoxZpp7dtxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp7dtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp7dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.textBoxZpp7dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp7dtxt.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp7dtxtError
            this.labelZpp7dtxtError.Name = "labelZpp7dtxtError";
            this.labelZpp7dtxtError.Location = new System.Drawing.Point(457, 2294);
            this.labelZpp7dtxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp7dtxtError.AutoEllipsis = true;
            this.labelZpp7dtxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp7dtxtError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp7dtxtError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp8dtxt
            this.checkBox_textBoxZpp8dtxt.Name = "checkBox_textBoxZpp8dtxt";
            this.checkBox_textBoxZpp8dtxt.Location = new System.Drawing.Point(5, 2315);
            this.checkBox_textBoxZpp8dtxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp8dtxt.Text = "zpp8dtxt";
            this.checkBox_textBoxZpp8dtxt.AutoEllipsis = true;
            this.checkBox_textBoxZpp8dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.checkBox_textBoxZpp8dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp8dtxt.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp8dtxt
            this.textBoxZpp8dtxt.Name = "textBoxZpp8dtxt";
            this.textBoxZpp8dtxt.Location = new System.Drawing.Point(156, 2315);
            this.textBoxZpp8dtxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp8dtxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp8dtxt.SetToolTip("Příčina smrti Id dle pitvy - slovní popis");
            this.textBoxZpp8dtxt.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp8dtxt.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp8dtxtError
            this.labelZpp8dtxtError.Name = "labelZpp8dtxtError";
            this.labelZpp8dtxtError.Location = new System.Drawing.Point(457, 2315);
            this.labelZpp8dtxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp8dtxtError.AutoEllipsis = true;
            this.labelZpp8dtxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp8dtxtError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp8dtxtError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp1dkod
            this.checkBox_textBoxZpp1dkod.Name = "checkBox_textBoxZpp1dkod";
            this.checkBox_textBoxZpp1dkod.Location = new System.Drawing.Point(5, 2336);
            this.checkBox_textBoxZpp1dkod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp1dkod.Text = "zpp1dkod";
            this.checkBox_textBoxZpp1dkod.AutoEllipsis = true;
            this.checkBox_textBoxZpp1dkod.SetToolTip("Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp1dkod.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp1dkod.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp1dkod
            this.textBoxZpp1dkod.Name = "textBoxZpp1dkod";
            this.textBoxZpp1dkod.Location = new System.Drawing.Point(156, 2336);
            this.textBoxZpp1dkod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp1dkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp1dkod.SetToolTip("Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp1dkod.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp1dkod.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp1dkodError
            this.labelZpp1dkodError.Name = "labelZpp1dkodError";
            this.labelZpp1dkodError.Location = new System.Drawing.Point(457, 2336);
            this.labelZpp1dkodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp1dkodError.AutoEllipsis = true;
            this.labelZpp1dkodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp1dkodError.Padding = new System.Windows.Forms.Padding(0);
            this.labelZpp1dkodError.Margin = new System.Windows.Forms.Padding(0);
            // checkBox_textBoxZpp2dkod
            this.checkBox_textBoxZpp2dkod.Name = "checkBox_textBoxZpp2dkod";
            this.checkBox_textBoxZpp2dkod.Location = new System.Drawing.Point(5, 2357);
            this.checkBox_textBoxZpp2dkod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpp2dkod.Text = "zpp2dkod";
            this.checkBox_textBoxZpp2dkod.AutoEllipsis = true;
            this.checkBox_textBoxZpp2dkod.SetToolTip("Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.checkBox_textBoxZpp2dkod.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxZpp2dkod.Margin = new System.Windows.Forms.Padding(0);
            // textBoxZpp2dkod
            this.textBoxZpp2dkod.Name = "textBoxZpp2dkod";
            this.textBoxZpp2dkod.Location = new System.Drawing.Point(156, 2357);
            this.textBoxZpp2dkod.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpp2dkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpp2dkod.SetToolTip("Příčina smrti Id dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
            this.textBoxZpp2dkod.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxZpp2dkod.Margin = new System.Windows.Forms.Padding(0);
            // labelZpp2dkodError
            this.labelZpp2dkodError.Name = "labelZpp2dkodError";
            this.labelZpp2dkodError.Location = new System.Drawing.Point(457, 2357);
            this.labelZpp2dkodError.Size = new System.Drawing.Size(150, 21);
            this.labelZpp2dkodError.AutoEllipsis = true;
            this.labelZpp2dkodError.ForeColor = System.Drawing.Color.Red;
            this.labelZpp2dkodError.Padding = new System.Windows.Forms.Padding(0);
        }
    }
}
