using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing;
using Util = obvaRel.Util;
using Controls = obvaRel.Controls;
using Dasta4;
using obvaRel.Xsd;
using obvaRel.Controls;
using CX = Dasta4.Ctx;

namespace Dasta4
{
	public partial class UserControlNrzpitType : Controls.UserControlBaseWithCtx<CX>
	{                
                /// <summary>
                /// Rows step 21 px: checkbox x 5, editor 156, error label 457.
                /// </summary>
                private void InitializeComponentPart4()
                {
                    // nullableBigIntegerTextBoxZpp3ajed
                    // 
                    this.nullableBigIntegerTextBoxZpp3ajed.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp3ajed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp3ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.nullableBigIntegerTextBoxZpp3ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp3ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp3ajedError
                    // 
                    this.labelZpp3ajedError.Name = "labelZpp3ajedError";
                    this.labelZpp3ajedError.Location = new System.Drawing.Point(457, 698);
                    this.labelZpp3ajedError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp3ajedError.AutoEllipsis = true;
                    this.labelZpp3ajedError.ForeColor = Color.Red;
                    this.labelZpp3ajedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp3ajedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp4ajed
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp4ajed.Name = "checkBox_nullableBigIntegerTextBoxZpp4ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp4ajed.Location = new System.Drawing.Point(5, 719);
                    this.checkBox_nullableBigIntegerTextBoxZpp4ajed.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp4ajed.Text = "zpp4ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp4ajed.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp4ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.checkBox_nullableBigIntegerTextBoxZpp4ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp4ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp4ajed
                    // 
                    this.nullableBigIntegerTextBoxZpp4ajed.Name = "nullableBigIntegerTextBoxZpp4ajed";
                    this.nullableBigIntegerTextBoxZpp4ajed.Location = new System.Drawing.Point(156, 719);
                    this.nullableBigIntegerTextBoxZpp4ajed.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp4ajed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp4ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.nullableBigIntegerTextBoxZpp4ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp4ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp4ajedError
                    // 
                    this.labelZpp4ajedError.Name = "labelZpp4ajedError";
                    this.labelZpp4ajedError.Location = new System.Drawing.Point(457, 719);
                    this.labelZpp4ajedError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp4ajedError.AutoEllipsis = true;
                    this.labelZpp4ajedError.ForeColor = Color.Red;
                    this.labelZpp4ajedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp4ajedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp5ajed
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp5ajed.Name = "checkBox_nullableBigIntegerTextBoxZpp5ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp5ajed.Location = new System.Drawing.Point(5, 740);
                    this.checkBox_nullableBigIntegerTextBoxZpp5ajed.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp5ajed.Text = "zpp5ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp5ajed.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp5ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.checkBox_nullableBigIntegerTextBoxZpp5ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp5ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp5ajed
                    // 
                    this.nullableBigIntegerTextBoxZpp5ajed.Name = "nullableBigIntegerTextBoxZpp5ajed";
                    this.nullableBigIntegerTextBoxZpp5ajed.Location = new System.Drawing.Point(156, 740);
                    this.nullableBigIntegerTextBoxZpp5ajed.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp5ajed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp5ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.nullableBigIntegerTextBoxZpp5ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp5ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp5ajedError
                    // 
                    this.labelZpp5ajedError.Name = "labelZpp5ajedError";
                    this.labelZpp5ajedError.Location = new System.Drawing.Point(457, 740);
                    this.labelZpp5ajedError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp5ajedError.AutoEllipsis = true;
                    this.labelZpp5ajedError.ForeColor = Color.Red;
                    this.labelZpp5ajedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp5ajedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp6ajed
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp6ajed.Name = "checkBox_nullableBigIntegerTextBoxZpp6ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp6ajed.Location = new System.Drawing.Point(5, 761);
                    this.checkBox_nullableBigIntegerTextBoxZpp6ajed.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp6ajed.Text = "zpp6ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp6ajed.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp6ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.checkBox_nullableBigIntegerTextBoxZpp6ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp6ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp6ajed
                    // 
                    this.nullableBigIntegerTextBoxZpp6ajed.Name = "nullableBigIntegerTextBoxZpp6ajed";
                    this.nullableBigIntegerTextBoxZpp6ajed.Location = new System.Drawing.Point(156, 761);
                    this.nullableBigIntegerTextBoxZpp6ajed.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp6ajed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp6ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.nullableBigIntegerTextBoxZpp6ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp6ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp6ajedError
                    // 
                    this.labelZpp6ajedError.Name = "labelZpp6ajedError";
                    this.labelZpp6ajedError.Location = new System.Drawing.Point(457, 761);
                    this.labelZpp6ajedError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp6ajedError.AutoEllipsis = true;
                    this.labelZpp6ajedError.ForeColor = Color.Red;
                    this.labelZpp6ajedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp6ajedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp7ajed
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp7ajed.Name = "checkBox_nullableBigIntegerTextBoxZpp7ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp7ajed.Location = new System.Drawing.Point(5, 782);
                    this.checkBox_nullableBigIntegerTextBoxZpp7ajed.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp7ajed.Text = "zpp7ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp7ajed.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp7ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.checkBox_nullableBigIntegerTextBoxZpp7ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp7ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp7ajed
                    // 
                    this.nullableBigIntegerTextBoxZpp7ajed.Name = "nullableBigIntegerTextBoxZpp7ajed";
                    this.nullableBigIntegerTextBoxZpp7ajed.Location = new System.Drawing.Point(156, 782);
                    this.nullableBigIntegerTextBoxZpp7ajed.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp7ajed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp7ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.nullableBigIntegerTextBoxZpp7ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp7ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp7ajedError
                    // 
                    this.labelZpp7ajedError.Name = "labelZpp7ajedError";
                    this.labelZpp7ajedError.Location = new System.Drawing.Point(457, 782);
                    this.labelZpp7ajedError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp7ajedError.AutoEllipsis = true;
                    this.labelZpp7ajedError.ForeColor = Color.Red;
                    this.labelZpp7ajedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp7ajedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp8ajed
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp8ajed.Name = "checkBox_nullableBigIntegerTextBoxZpp8ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp8ajed.Location = new System.Drawing.Point(5, 803);
                    this.checkBox_nullableBigIntegerTextBoxZpp8ajed.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp8ajed.Text = "zpp8ajed";
                    this.checkBox_nullableBigIntegerTextBoxZpp8ajed.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp8ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.checkBox_nullableBigIntegerTextBoxZpp8ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp8ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp8ajed
                    // 
                    this.nullableBigIntegerTextBoxZpp8ajed.Name = "nullableBigIntegerTextBoxZpp8ajed";
                    this.nullableBigIntegerTextBoxZpp8ajed.Location = new System.Drawing.Point(156, 803);
                    this.nullableBigIntegerTextBoxZpp8ajed.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp8ajed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp8ajed.SetToolTip("Příčina smrti Ia dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");
                    this.nullableBigIntegerTextBoxZpp8ajed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp8ajed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp8ajedError
                    // 
                    this.labelZpp8ajedError.Name = "labelZpp8ajedError";
                    this.labelZpp8ajedError.Location = new System.Drawing.Point(457, 803);
                    this.labelZpp8ajedError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp8ajedError.AutoEllipsis = true;
                    this.labelZpp8ajedError.ForeColor = Color.Red;
                    this.labelZpp8ajedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp8ajedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp1btxt
                    // 
                    this.checkBox_textBoxZpp1btxt.Name = "checkBox_textBoxZpp1btxt";
                    this.checkBox_textBoxZpp1btxt.Location = new System.Drawing.Point(5, 824);
                    this.checkBox_textBoxZpp1btxt.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp1btxt.Text = "zpp1btxt";
                    this.checkBox_textBoxZpp1btxt.AutoEllipsis = true;
                    this.checkBox_textBoxZpp1btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.checkBox_textBoxZpp1btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp1btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp1btxt
                    // 
                    this.textBoxZpp1btxt.Name = "textBoxZpp1btxt";
                    this.textBoxZpp1btxt.Location = new System.Drawing.Point(156, 824);
                    this.textBoxZpp1btxt.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp1btxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp1btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.textBoxZpp1btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp1btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp1btxtError
                    // 
                    this.labelZpp1btxtError.Name = "labelZpp1btxtError";
                    this.labelZpp1btxtError.Location = new System.Drawing.Point(457, 824);
                    this.labelZpp1btxtError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp1btxtError.AutoEllipsis = true;
                    this.labelZpp1btxtError.ForeColor = Color.Red;
                    this.labelZpp1btxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp1btxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp2btxt
                    // 
                    this.checkBox_textBoxZpp2btxt.Name = "checkBox_textBoxZpp2btxt";
                    this.checkBox_textBoxZpp2btxt.Location = new System.Drawing.Point(5, 845);
                    this.checkBox_textBoxZpp2btxt.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp2btxt.Text = "zpp2btxt";
                    this.checkBox_textBoxZpp2btxt.AutoEllipsis = true;
                    this.checkBox_textBoxZpp2btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.checkBox_textBoxZpp2btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp2btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp2btxt
                    // 
                    this.textBoxZpp2btxt.Name = "textBoxZpp2btxt";
                    this.textBoxZpp2btxt.Location = new System.Drawing.Point(156, 845);
                    this.textBoxZpp2btxt.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp2btxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp2btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.textBoxZpp2btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp2btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp2btxtError
                    // 
                    this.labelZpp2btxtError.Name = "labelZpp2btxtError";
                    this.labelZpp2btxtError.Location = new System.Drawing.Point(457, 845);
                    this.labelZpp2btxtError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp2btxtError.AutoEllipsis = true;
                    this.labelZpp2btxtError.ForeColor = Color.Red;
                    this.labelZpp2btxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp2btxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp3btxt
                    // 
                    this.checkBox_textBoxZpp3btxt.Name = "checkBox_textBoxZpp3btxt";
                    this.checkBox_textBoxZpp3btxt.Location = new System.Drawing.Point(5, 866);
                    this.checkBox_textBoxZpp3btxt.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp3btxt.Text = "zpp3btxt";
                    this.checkBox_textBoxZpp3btxt.AutoEllipsis = true;
                    this.checkBox_textBoxZpp3btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.checkBox_textBoxZpp3btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp3btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp3btxt
                    // 
                    this.textBoxZpp3btxt.Name = "textBoxZpp3btxt";
                    this.textBoxZpp3btxt.Location = new System.Drawing.Point(156, 866);
                    this.textBoxZpp3btxt.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp3btxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp3btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.textBoxZpp3btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp3btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp3btxtError
                    // 
                    this.labelZpp3btxtError.Name = "labelZpp3btxtError";
                    this.labelZpp3btxtError.Location = new System.Drawing.Point(457, 866);
                    this.labelZpp3btxtError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp3btxtError.AutoEllipsis = true;
                    this.labelZpp3btxtError.ForeColor = Color.Red;
                    this.labelZpp3btxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp3btxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp4btxt
                    // 
                    this.checkBox_textBoxZpp4btxt.Name = "checkBox_textBoxZpp4btxt";
                    this.checkBox_textBoxZpp4btxt.Location = new System.Drawing.Point(5, 887);
                    this.checkBox_textBoxZpp4btxt.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp4btxt.Text = "zpp4btxt";
                    this.checkBox_textBoxZpp4btxt.AutoEllipsis = true;
                    this.checkBox_textBoxZpp4btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.checkBox_textBoxZpp4btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp4btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp4btxt
                    // 
                    this.textBoxZpp4btxt.Name = "textBoxZpp4btxt";
                    this.textBoxZpp4btxt.Location = new System.Drawing.Point(156, 887);
                    this.textBoxZpp4btxt.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp4btxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp4btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.textBoxZpp4btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp4btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp4btxtError
                    // 
                    this.labelZpp4btxtError.Name = "labelZpp4btxtError";
                    this.labelZpp4btxtError.Location = new System.Drawing.Point(457, 887);
                    this.labelZpp4btxtError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp4btxtError.AutoEllipsis = true;
                    this.labelZpp4btxtError.ForeColor = Color.Red;
                    this.labelZpp4btxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp4btxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp5btxt
                    // 
                    this.checkBox_textBoxZpp5btxt.Name = "checkBox_textBoxZpp5btxt";
                    this.checkBox_textBoxZpp5btxt.Location = new System.Drawing.Point(5, 908);
                    this.checkBox_textBoxZpp5btxt.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp5btxt.Text = "zpp5btxt";
                    this.checkBox_textBoxZpp5btxt.AutoEllipsis = true;
                    this.checkBox_textBoxZpp5btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.checkBox_textBoxZpp5btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp5btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp5btxt
                    // 
                    this.textBoxZpp5btxt.Name = "textBoxZpp5btxt";
                    this.textBoxZpp5btxt.Location = new System.Drawing.Point(156, 908);
                    this.textBoxZpp5btxt.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp5btxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp5btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.textBoxZpp5btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp5btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp5btxtError
                    // 
                    this.labelZpp5btxtError.Name = "labelZpp5btxtError";
                    this.labelZpp5btxtError.Location = new System.Drawing.Point(457, 908);
                    this.labelZpp5btxtError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp5btxtError.AutoEllipsis = true;
                    this.labelZpp5btxtError.ForeColor = Color.Red;
                    this.labelZpp5btxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp5btxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp6btxt
                    // 
                    this.checkBox_textBoxZpp6btxt.Name = "checkBox_textBoxZpp6btxt";
                    this.checkBox_textBoxZpp6btxt.Location = new System.Drawing.Point(5, 929);
                    this.checkBox_textBoxZpp6btxt.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp6btxt.Text = "zpp6btxt";
                    this.checkBox_textBoxZpp6btxt.AutoEllipsis = true;
                    this.checkBox_textBoxZpp6btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.checkBox_textBoxZpp6btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp6btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp6btxt
                    // 
                    this.textBoxZpp6btxt.Name = "textBoxZpp6btxt";
                    this.textBoxZpp6btxt.Location = new System.Drawing.Point(156, 929);
                    this.textBoxZpp6btxt.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp6btxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp6btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.textBoxZpp6btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp6btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp6btxtError
                    // 
                    this.labelZpp6btxtError.Name = "labelZpp6btxtError";
                    this.labelZpp6btxtError.Location = new System.Drawing.Point(457, 929);
                    this.labelZpp6btxtError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp6btxtError.AutoEllipsis = true;
                    this.labelZpp6btxtError.ForeColor = Color.Red;
                    this.labelZpp6btxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp6btxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp7btxt
                    // 
                    this.checkBox_textBoxZpp7btxt.Name = "checkBox_textBoxZpp7btxt";
                    this.checkBox_textBoxZpp7btxt.Location = new System.Drawing.Point(5, 950);
                    this.checkBox_textBoxZpp7btxt.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp7btxt.Text = "zpp7btxt";
                    this.checkBox_textBoxZpp7btxt.AutoEllipsis = true;
                    this.checkBox_textBoxZpp7btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.checkBox_textBoxZpp7btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp7btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp7btxt
                    // 
                    this.textBoxZpp7btxt.Name = "textBoxZpp7btxt";
                    this.textBoxZpp7btxt.Location = new System.Drawing.Point(156, 950);
                    this.textBoxZpp7btxt.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp7btxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp7btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.textBoxZpp7btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp7btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp7btxtError
                    // 
                    this.labelZpp7btxtError.Name = "labelZpp7btxtError";
                    this.labelZpp7btxtError.Location = new System.Drawing.Point(457, 950);
                    this.labelZpp7btxtError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp7btxtError.AutoEllipsis = true;
                    this.labelZpp7btxtError.ForeColor = Color.Red;
                    this.labelZpp7btxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp7btxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp8btxt
                    // 
                    this.checkBox_textBoxZpp8btxt.Name = "checkBox_textBoxZpp8btxt";
                    this.checkBox_textBoxZpp8btxt.Location = new System.Drawing.Point(5, 971);
                    this.checkBox_textBoxZpp8btxt.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp8btxt.Text = "zpp8btxt";
                    this.checkBox_textBoxZpp8btxt.AutoEllipsis = true;
                    this.checkBox_textBoxZpp8btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.checkBox_textBoxZpp8btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp8btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp8btxt
                    // 
                    this.textBoxZpp8btxt.Name = "textBoxZpp8btxt";
                    this.textBoxZpp8btxt.Location = new System.Drawing.Point(156, 971);
                    this.textBoxZpp8btxt.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp8btxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp8btxt.SetToolTip("Příčina smrti Ib dle pitvy - slovní popis");
                    this.textBoxZpp8btxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp8btxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp8btxtError
                    // 
                    this.labelZpp8btxtError.Name = "labelZpp8btxtError";
                    this.labelZpp8btxtError.Location = new System.Drawing.Point(457, 971);
                    this.labelZpp8btxtError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp8btxtError.AutoEllipsis = true;
                    this.labelZpp8btxtError.ForeColor = Color.Red;
                    this.labelZpp8btxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp8btxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp1bkod
                    // 
                    this.checkBox_textBoxZpp1bkod.Name = "checkBox_textBoxZpp1bkod";
                    this.checkBox_textBoxZpp1bkod.Location = new System.Drawing.Point(5, 992);
                    this.checkBox_textBoxZpp1bkod.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp1bkod.Text = "zpp1bkod";
                    this.checkBox_textBoxZpp1bkod.AutoEllipsis = true;
                    this.checkBox_textBoxZpp1bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.checkBox_textBoxZpp1bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp1bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp1bkod
                    // 
                    this.textBoxZpp1bkod.Name = "textBoxZpp1bkod";
                    this.textBoxZpp1bkod.Location = new System.Drawing.Point(156, 992);
                    this.textBoxZpp1bkod.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp1bkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp1bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.textBoxZpp1bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp1bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp1bkodError
                    // 
                    this.labelZpp1bkodError.Name = "labelZpp1bkodError";
                    this.labelZpp1bkodError.Location = new System.Drawing.Point(457, 992);
                    this.labelZpp1bkodError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp1bkodError.AutoEllipsis = true;
                    this.labelZpp1bkodError.ForeColor = Color.Red;
                    this.labelZpp1bkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp1bkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp2bkod
                    // 
                    this.checkBox_textBoxZpp2bkod.Name = "checkBox_textBoxZpp2bkod";
                    this.checkBox_textBoxZpp2bkod.Location = new System.Drawing.Point(5, 1013);
                    this.checkBox_textBoxZpp2bkod.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp2bkod.Text = "zpp2bkod";
                    this.checkBox_textBoxZpp2bkod.AutoEllipsis = true;
                    this.checkBox_textBoxZpp2bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.checkBox_textBoxZpp2bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp2bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp2bkod
                    // 
                    this.textBoxZpp2bkod.Name = "textBoxZpp2bkod";
                    this.textBoxZpp2bkod.Location = new System.Drawing.Point(156, 1013);
                    this.textBoxZpp2bkod.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp2bkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp2bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.textBoxZpp2bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp2bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp2bkodError
                    // 
                    this.labelZpp2bkodError.Name = "labelZpp2bkodError";
                    this.labelZpp2bkodError.Location = new System.Drawing.Point(457, 1013);
                    this.labelZpp2bkodError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp2bkodError.AutoEllipsis = true;
                    this.labelZpp2bkodError.ForeColor = Color.Red;
                    this.labelZpp2bkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp2bkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp3bkod
                    // 
                    this.checkBox_textBoxZpp3bkod.Name = "checkBox_textBoxZpp3bkod";
                    this.checkBox_textBoxZpp3bkod.Location = new System.Drawing.Point(5, 1034);
                    this.checkBox_textBoxZpp3bkod.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp3bkod.Text = "zpp3bkod";
                    this.checkBox_textBoxZpp3bkod.AutoEllipsis = true;
                    this.checkBox_textBoxZpp3bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.checkBox_textBoxZpp3bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp3bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp3bkod
                    // 
                    this.textBoxZpp3bkod.Name = "textBoxZpp3bkod";
                    this.textBoxZpp3bkod.Location = new System.Drawing.Point(156, 1034);
                    this.textBoxZpp3bkod.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp3bkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp3bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.textBoxZpp3bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp3bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp3bkodError
                    // 
                    this.labelZpp3bkodError.Name = "labelZpp3bkodError";
                    this.labelZpp3bkodError.Location = new System.Drawing.Point(457, 1034);
                    this.labelZpp3bkodError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp3bkodError.AutoEllipsis = true;
                    this.labelZpp3bkodError.ForeColor = Color.Red;
                    this.labelZpp3bkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp3bkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp4bkod
                    // 
                    this.checkBox_textBoxZpp4bkod.Name = "checkBox_textBoxZpp4bkod";
                    this.checkBox_textBoxZpp4bkod.Location = new System.Drawing.Point(5, 1055);
                    this.checkBox_textBoxZpp4bkod.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp4bkod.Text = "zpp4bkod";
                    this.checkBox_textBoxZpp4bkod.AutoEllipsis = true;
                    this.checkBox_textBoxZpp4bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.checkBox_textBoxZpp4bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp4bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp4bkod
                    // 
                    this.textBoxZpp4bkod.Name = "textBoxZpp4bkod";
                    this.textBoxZpp4bkod.Location = new System.Drawing.Point(156, 1055);
                    this.textBoxZpp4bkod.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp4bkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp4bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.textBoxZpp4bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp4bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp4bkodError
                    // 
                    this.labelZpp4bkodError.Name = "labelZpp4bkodError";
                    this.labelZpp4bkodError.Location = new System.Drawing.Point(457, 1055);
                    this.labelZpp4bkodError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp4bkodError.AutoEllipsis = true;
                    this.labelZpp4bkodError.ForeColor = Color.Red;
                    this.labelZpp4bkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp4bkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp5bkod
                    // 
                    this.checkBox_textBoxZpp5bkod.Name = "checkBox_textBoxZpp5bkod";
                    this.checkBox_textBoxZpp5bkod.Location = new System.Drawing.Point(5, 1076);
                    this.checkBox_textBoxZpp5bkod.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp5bkod.Text = "zpp5bkod";
                    this.checkBox_textBoxZpp5bkod.AutoEllipsis = true;
                    this.checkBox_textBoxZpp5bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.checkBox_textBoxZpp5bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp5bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp5bkod
                    // 
                    this.textBoxZpp5bkod.Name = "textBoxZpp5bkod";
                    this.textBoxZpp5bkod.Location = new System.Drawing.Point(156, 1076);
                    this.textBoxZpp5bkod.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp5bkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp5bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.textBoxZpp5bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp5bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp5bkodError
                    // 
                    this.labelZpp5bkodError.Name = "labelZpp5bkodError";
                    this.labelZpp5bkodError.Location = new System.Drawing.Point(457, 1076);
                    this.labelZpp5bkodError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp5bkodError.AutoEllipsis = true;
                    this.labelZpp5bkodError.ForeColor = Color.Red;
                    this.labelZpp5bkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp5bkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp6bkod
                    // 
                    this.checkBox_textBoxZpp6bkod.Name = "checkBox_textBoxZpp6bkod";
                    this.checkBox_textBoxZpp6bkod.Location = new System.Drawing.Point(5, 1097);
                    this.checkBox_textBoxZpp6bkod.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp6bkod.Text = "zpp6bkod";
                    this.checkBox_textBoxZpp6bkod.AutoEllipsis = true;
                    this.checkBox_textBoxZpp6bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.checkBox_textBoxZpp6bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp6bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp6bkod
                    // 
                    this.textBoxZpp6bkod.Name = "textBoxZpp6bkod";
                    this.textBoxZpp6bkod.Location = new System.Drawing.Point(156, 1097);
                    this.textBoxZpp6bkod.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp6bkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp6bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.textBoxZpp6bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp6bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp6bkodError
                    // 
                    this.labelZpp6bkodError.Name = "labelZpp6bkodError";
                    this.labelZpp6bkodError.Location = new System.Drawing.Point(457, 1097);
                    this.labelZpp6bkodError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp6bkodError.AutoEllipsis = true;
                    this.labelZpp6bkodError.ForeColor = Color.Red;
                    this.labelZpp6bkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp6bkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp7bkod
                    // 
                    this.checkBox_textBoxZpp7bkod.Name = "checkBox_textBoxZpp7bkod";
                    this.checkBox_textBoxZpp7bkod.Location = new System.Drawing.Point(5, 1118);
                    this.checkBox_textBoxZpp7bkod.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp7bkod.Text = "zpp7bkod";
                    this.checkBox_textBoxZpp7bkod.AutoEllipsis = true;
                    this.checkBox_textBoxZpp7bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.checkBox_textBoxZpp7bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp7bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp7bkod
                    // 
                    this.textBoxZpp7bkod.Name = "textBoxZpp7bkod";
                    this.textBoxZpp7bkod.Location = new System.Drawing.Point(156, 1118);
                    this.textBoxZpp7bkod.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp7bkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp7bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.textBoxZpp7bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp7bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp7bkodError
                    // 
                    this.labelZpp7bkodError.Name = "labelZpp7bkodError";
                    this.labelZpp7bkodError.Location = new System.Drawing.Point(457, 1118);
                    this.labelZpp7bkodError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp7bkodError.AutoEllipsis = true;
                    this.labelZpp7bkodError.ForeColor = Color.Red;
                    this.labelZpp7bkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp7bkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_textBoxZpp8bkod
                    // 
                    this.checkBox_textBoxZpp8bkod.Name = "checkBox_textBoxZpp8bkod";
                    this.checkBox_textBoxZpp8bkod.Location = new System.Drawing.Point(5, 1139);
                    this.checkBox_textBoxZpp8bkod.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_textBoxZpp8bkod.Text = "zpp8bkod";
                    this.checkBox_textBoxZpp8bkod.AutoEllipsis = true;
                    this.checkBox_textBoxZpp8bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.checkBox_textBoxZpp8bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_textBoxZpp8bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // textBoxZpp8bkod
                    // 
                    this.textBoxZpp8bkod.Name = "textBoxZpp8bkod";
                    this.textBoxZpp8bkod.Location = new System.Drawing.Point(156, 1139);
                    this.textBoxZpp8bkod.Size = new System.Drawing.Size(300, 21);
                    this.textBoxZpp8bkod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.textBoxZpp8bkod.SetToolTip("Příčina smrti Ib dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");
                    this.textBoxZpp8bkod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.textBoxZpp8bkod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp8bkodError
                    // 
                    this.labelZpp8bkodError.Name = "labelZpp8bkodError";
                    this.labelZpp8bkodError.Location = new System.Drawing.Point(457, 1139);
                    this.labelZpp8bkodError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp8bkodError.AutoEllipsis = true;
                    this.labelZpp8bkodError.ForeColor = Color.Red;
                    this.labelZpp8bkodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp8bkodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp1bpoc
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp1bpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp1bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp1bpoc.Location = new System.Drawing.Point(5, 1160);
                    this.checkBox_nullableBigIntegerTextBoxZpp1bpoc.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp1bpoc.Text = "zpp1bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp1bpoc.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp1bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.checkBox_nullableBigIntegerTextBoxZpp1bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp1bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp1bpoc
                    // 
                    this.nullableBigIntegerTextBoxZpp1bpoc.Name = "nullableBigIntegerTextBoxZpp1bpoc";
                    this.nullableBigIntegerTextBoxZpp1bpoc.Location = new System.Drawing.Point(156, 1160);
                    this.nullableBigIntegerTextBoxZpp1bpoc.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp1bpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp1bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.nullableBigIntegerTextBoxZpp1bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp1bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp1bpocError
                    // 
                    this.labelZpp1bpocError.Name = "labelZpp1bpocError";
                    this.labelZpp1bpocError.Location = new System.Drawing.Point(457, 1160);
                    this.labelZpp1bpocError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp1bpocError.AutoEllipsis = true;
                    this.labelZpp1bpocError.ForeColor = Color.Red;
                    this.labelZpp1bpocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp1bpocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp2bpoc
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp2bpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp2bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp2bpoc.Location = new System.Drawing.Point(5, 1181);
                    this.checkBox_nullableBigIntegerTextBoxZpp2bpoc.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp2bpoc.Text = "zpp2bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp2bpoc.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp2bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.checkBox_nullableBigIntegerTextBoxZpp2bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp2bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp2bpoc
                    // 
                    this.nullableBigIntegerTextBoxZpp2bpoc.Name = "nullableBigIntegerTextBoxZpp2bpoc";
                    this.nullableBigIntegerTextBoxZpp2bpoc.Location = new System.Drawing.Point(156, 1181);
                    this.nullableBigIntegerTextBoxZpp2bpoc.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp2bpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp2bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.nullableBigIntegerTextBoxZpp2bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp2bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp2bpocError
                    // 
                    this.labelZpp2bpocError.Name = "labelZpp2bpocError";
                    this.labelZpp2bpocError.Location = new System.Drawing.Point(457, 1181);
                    this.labelZpp2bpocError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp2bpocError.AutoEllipsis = true;
                    this.labelZpp2bpocError.ForeColor = Color.Red;
                    this.labelZpp2bpocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp2bpocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp3bpoc
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp3bpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp3bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp3bpoc.Location = new System.Drawing.Point(5, 1202);
                    this.checkBox_nullableBigIntegerTextBoxZpp3bpoc.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp3bpoc.Text = "zpp3bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp3bpoc.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp3bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.checkBox_nullableBigIntegerTextBoxZpp3bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp3bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp3bpoc
                    // 
                    this.nullableBigIntegerTextBoxZpp3bpoc.Name = "nullableBigIntegerTextBoxZpp3bpoc";
                    this.nullableBigIntegerTextBoxZpp3bpoc.Location = new System.Drawing.Point(156, 1202);
                    this.nullableBigIntegerTextBoxZpp3bpoc.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp3bpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp3bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.nullableBigIntegerTextBoxZpp3bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp3bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp3bpocError
                    // 
                    this.labelZpp3bpocError.Name = "labelZpp3bpocError";
                    this.labelZpp3bpocError.Location = new System.Drawing.Point(457, 1202);
                    this.labelZpp3bpocError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp3bpocError.AutoEllipsis = true;
                    this.labelZpp3bpocError.ForeColor = Color.Red;
                    this.labelZpp3bpocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp3bpocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp4bpoc
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp4bpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp4bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp4bpoc.Location = new System.Drawing.Point(5, 1223);
                    this.checkBox_nullableBigIntegerTextBoxZpp4bpoc.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp4bpoc.Text = "zpp4bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp4bpoc.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp4bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.checkBox_nullableBigIntegerTextBoxZpp4bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp4bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp4bpoc
                    // 
                    this.nullableBigIntegerTextBoxZpp4bpoc.Name = "nullableBigIntegerTextBoxZpp4bpoc";
                    this.nullableBigIntegerTextBoxZpp4bpoc.Location = new System.Drawing.Point(156, 1223);
                    this.nullableBigIntegerTextBoxZpp4bpoc.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp4bpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp4bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.nullableBigIntegerTextBoxZpp4bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp4bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp4bpocError
                    // 
                    this.labelZpp4bpocError.Name = "labelZpp4bpocError";
                    this.labelZpp4bpocError.Location = new System.Drawing.Point(457, 1223);
                    this.labelZpp4bpocError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp4bpocError.AutoEllipsis = true;
                    this.labelZpp4bpocError.ForeColor = Color.Red;
                    this.labelZpp4bpocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp4bpocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp5bpoc
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp5bpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp5bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp5bpoc.Location = new System.Drawing.Point(5, 1244);
                    this.checkBox_nullableBigIntegerTextBoxZpp5bpoc.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp5bpoc.Text = "zpp5bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp5bpoc.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp5bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.checkBox_nullableBigIntegerTextBoxZpp5bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp5bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp5bpoc
                    // 
                    this.nullableBigIntegerTextBoxZpp5bpoc.Name = "nullableBigIntegerTextBoxZpp5bpoc";
                    this.nullableBigIntegerTextBoxZpp5bpoc.Location = new System.Drawing.Point(156, 1244);
                    this.nullableBigIntegerTextBoxZpp5bpoc.Size = new System.Drawing.Size(300, 21);
                    
                    
                    this.nullableBigIntegerTextBoxZpp5bpoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                    this.nullableBigIntegerTextBoxZpp5bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.nullableBigIntegerTextBoxZpp5bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.nullableBigIntegerTextBoxZpp5bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // labelZpp5bpocError
                    // 
                    this.labelZpp5bpocError.Name = "labelZpp5bpocError";
                    this.labelZpp5bpocError.Location = new System.Drawing.Point(457, 1244);
                    this.labelZpp5bpocError.Size = new System.Drawing.Size(150, 21);
                    this.labelZpp5bpocError.AutoEllipsis = true;
                    this.labelZpp5bpocError.ForeColor = Color.Red;
                    this.labelZpp5bpocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.labelZpp5bpocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // checkBox_nullableBigIntegerTextBoxZpp6bpoc
                    // 
                    this.checkBox_nullableBigIntegerTextBoxZpp6bpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp6bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp6bpoc.Location = new System.Drawing.Point(5, 1265);
                    this.checkBox_nullableBigIntegerTextBoxZpp6bpoc.Size = new System.Drawing.Size(150, 21);
                    this.checkBox_nullableBigIntegerTextBoxZpp6bpoc.Text = "zpp6bpoc";
                    this.checkBox_nullableBigIntegerTextBoxZpp6bpoc.AutoEllipsis = true;
                    this.checkBox_nullableBigIntegerTextBoxZpp6bpoc.SetToolTip("Příčina smrti Ib dle pitvy- Interval mezi začátkem příznaků stavu a smrti");
                    this.checkBox_nullableBigIntegerTextBoxZpp6bpoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    this.checkBox_nullableBigIntegerTextBoxZpp6bpoc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
                    // nullableBigIntegerTextBoxZpp6bpoc
                    // 
                    this.nullableBigIntegerTextBoxZpp6bpoc.Name = "nullableBigIntegerTextBoxZpp6bpoc";
                    this.nullableBigIntegerTextBoxZpp6bpoc.Location = new System.Drawing.Point(156, 1265);
			
		}
	}
}
