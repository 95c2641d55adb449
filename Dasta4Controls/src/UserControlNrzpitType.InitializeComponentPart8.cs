/*
 * Lays out rows of checkbox, input box and red error label at x 5, 156 and 457.
 */
using System.Drawing;
using System.Numerics;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
  public partial class UserControlNrzpitType : UserControlBaseWithCtx<Ctx>
  {
    #region InitializeComponent

    /// <summary>
    /// Rows step down 21 pixels, the control height, so y goes 2903, 2924, 2945.
    /// </summary>
    private void InitializeComponentPart8()
    {
      #region textBoxZpp4vtxt zpp4vtxt

      checkBox_textBoxZpp4vtxt.Margin = new Padding(0, 0, 0, 0);

      textBoxZpp4vtxt.Name = "textBoxZpp4vtxt";

      textBoxZpp4vtxt.Location = new Point(156, 2903);

      textBoxZpp4vtxt.Size = new Size(300, 21);

      textBoxZpp4vtxt.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp4vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      textBoxZpp4vtxt.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp4vtxt.Margin = new Padding(0, 0, 0, 0);

      labelZpp4vtxtError.Name = "labelZpp4vtxtError";

      labelZpp4vtxtError.Location = new Point(457, 2903);

      labelZpp4vtxtError.Size = new Size(150, 21);

      labelZpp4vtxtError.AutoEllipsis = true;

      labelZpp4vtxtError.ForeColor = Color.Red;

      labelZpp4vtxtError.Padding = new Padding(0, 0, 0, 0);

      labelZpp4vtxtError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp5vtxt zpp5vtxt

      checkBox_textBoxZpp5vtxt.Name = "checkBox_textBoxZpp5vtxt";

      checkBox_textBoxZpp5vtxt.Location = new Point(5, 2924);

      checkBox_textBoxZpp5vtxt.Size = new Size(150, 21);

      checkBox_textBoxZpp5vtxt.Text = "zpp5vtxt";

      checkBox_textBoxZpp5vtxt.AutoEllipsis = true;

      checkBox_textBoxZpp5vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      checkBox_textBoxZpp5vtxt.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp5vtxt.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp5vtxt.Name = "textBoxZpp5vtxt";

      textBoxZpp5vtxt.Location = new Point(156, 2924);

      textBoxZpp5vtxt.Size = new Size(300, 21);

      textBoxZpp5vtxt.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp5vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      textBoxZpp5vtxt.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp5vtxt.Margin = new Padding(0, 0, 0, 0);

      labelZpp5vtxtError.Name = "labelZpp5vtxtError";

      labelZpp5vtxtError.Location = new Point(457, 2924);

      labelZpp5vtxtError.Size = new Size(150, 21);

      labelZpp5vtxtError.AutoEllipsis = true;

      labelZpp5vtxtError.ForeColor = Color.Red;

      labelZpp5vtxtError.Padding = new Padding(0, 0, 0, 0);

      labelZpp5vtxtError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp6vtxt zpp6vtxt

      checkBox_textBoxZpp6vtxt.Name = "checkBox_textBoxZpp6vtxt";

      checkBox_textBoxZpp6vtxt.Location = new Point(5, 2945);

      checkBox_textBoxZpp6vtxt.Size = new Size(150, 21);

      checkBox_textBoxZpp6vtxt.Text = "zpp6vtxt";

      checkBox_textBoxZpp6vtxt.AutoEllipsis = true;

      checkBox_textBoxZpp6vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      checkBox_textBoxZpp6vtxt.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp6vtxt.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp6vtxt.Name = "textBoxZpp6vtxt";

      textBoxZpp6vtxt.Location = new Point(156, 2945);

      textBoxZpp6vtxt.Size = new Size(300, 21);

      textBoxZpp6vtxt.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp6vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      textBoxZpp6vtxt.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp6vtxt.Margin = new Padding(0, 0, 0, 0);

      labelZpp6vtxtError.Name = "labelZpp6vtxtError";

      labelZpp6vtxtError.Location = new Point(457, 2945);

      labelZpp6vtxtError.Size = new Size(150, 21);

      labelZpp6vtxtError.AutoEllipsis = true;

      labelZpp6vtxtError.ForeColor = Color.Red;

      labelZpp6vtxtError.Padding = new Padding(0, 0, 0, 0);

      labelZpp6vtxtError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp7vtxt zpp7vtxt

      checkBox_textBoxZpp7vtxt.Name = "checkBox_textBoxZpp7vtxt";

      checkBox_textBoxZpp7vtxt.Location = new Point(5, 2966);

      checkBox_textBoxZpp7vtxt.Size = new Size(150, 21);

      checkBox_textBoxZpp7vtxt.Text = "zpp7vtxt";

      checkBox_textBoxZpp7vtxt.AutoEllipsis = true;

      checkBox_textBoxZpp7vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      checkBox_textBoxZpp7vtxt.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp7vtxt.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp7vtxt.Name = "textBoxZpp7vtxt";

      textBoxZpp7vtxt.Location = new Point(156, 2966);

      textBoxZpp7vtxt.Size = new Size(300, 21);

      textBoxZpp7vtxt.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp7vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      textBoxZpp7vtxt.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp7vtxt.Margin = new Padding(0, 0, 0, 0);

      labelZpp7vtxtError.Name = "labelZpp7vtxtError";

      labelZpp7vtxtError.Location = new Point(457, 2966);

      labelZpp7vtxtError.Size = new Size(150, 21);

      labelZpp7vtxtError.AutoEllipsis = true;

      labelZpp7vtxtError.ForeColor = Color.Red;

      labelZpp7vtxtError.Padding = new Padding(0, 0, 0, 0);

      labelZpp7vtxtError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp8vtxt zpp8vtxt

      checkBox_textBoxZpp8vtxt.Name = "checkBox_textBoxZpp8vtxt";

      checkBox_textBoxZpp8vtxt.Location = new Point(5, 2987);

      checkBox_textBoxZpp8vtxt.Size = new Size(150, 21);

      checkBox_textBoxZpp8vtxt.Text = "zpp8vtxt";

      checkBox_textBoxZpp8vtxt.AutoEllipsis = true;

      checkBox_textBoxZpp8vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      checkBox_textBoxZpp8vtxt.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp8vtxt.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp8vtxt.Name = "textBoxZpp8vtxt";

      textBoxZpp8vtxt.Location = new Point(156, 2987);

      textBoxZpp8vtxt.Size = new Size(300, 21);

      textBoxZpp8vtxt.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp8vtxt.SetToolTip(@"Příčina smrti II dle pitvy - slovní popis");

      textBoxZpp8vtxt.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp8vtxt.Margin = new Padding(0, 0, 0, 0);

      labelZpp8vtxtError.Name = "labelZpp8vtxtError";

      labelZpp8vtxtError.Location = new Point(457, 2987);

      labelZpp8vtxtError.Size = new Size(150, 21);

      labelZpp8vtxtError.AutoEllipsis = true;

      labelZpp8vtxtError.ForeColor = Color.Red;

      labelZpp8vtxtError.Padding = new Padding(0, 0, 0, 0);

      labelZpp8vtxtError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp1vkod zpp1vkod

      checkBox_textBoxZpp1vkod.Name = "checkBox_textBoxZpp1vkod";

      checkBox_textBoxZpp1vkod.Location = new Point(5, 3008);

      checkBox_textBoxZpp1vkod.Size = new Size(150, 21);

      checkBox_textBoxZpp1vkod.Text = "zpp1vkod";

      checkBox_textBoxZpp1vkod.AutoEllipsis = true;

      checkBox_textBoxZpp1vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      checkBox_textBoxZpp1vkod.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp1vkod.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp1vkod.Name = "textBoxZpp1vkod";

      textBoxZpp1vkod.Location = new Point(156, 3008);

      textBoxZpp1vkod.Size = new Size(300, 21);

      textBoxZpp1vkod.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp1vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      textBoxZpp1vkod.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp1vkod.Margin = new Padding(0, 0, 0, 0);

      labelZpp1vkodError.Name = "labelZpp1vkodError";

      labelZpp1vkodError.Location = new Point(457, 3008);

      labelZpp1vkodError.Size = new Size(150, 21);

      labelZpp1vkodError.AutoEllipsis = true;

      labelZpp1vkodError.ForeColor = Color.Red;

      labelZpp1vkodError.Padding = new Padding(0, 0, 0, 0);

      labelZpp1vkodError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp2vkod zpp2vkod

      checkBox_textBoxZpp2vkod.Name = "checkBox_textBoxZpp2vkod";

      checkBox_textBoxZpp2vkod.Location = new Point(5, 3029);

      checkBox_textBoxZpp2vkod.Size = new Size(150, 21);

      checkBox_textBoxZpp2vkod.Text = "zpp2vkod";

      checkBox_textBoxZpp2vkod.AutoEllipsis = true;

      checkBox_textBoxZpp2vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      checkBox_textBoxZpp2vkod.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp2vkod.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp2vkod.Name = "textBoxZpp2vkod";

      textBoxZpp2vkod.Location = new Point(156, 3029);

      textBoxZpp2vkod.Size = new Size(300, 21);

      textBoxZpp2vkod.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp2vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      textBoxZpp2vkod.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp2vkod.Margin = new Padding(0, 0, 0, 0);

      labelZpp2vkodError.Name = "labelZpp2vkodError";

      labelZpp2vkodError.Location = new Point(457, 3029);

      labelZpp2vkodError.Size = new Size(150, 21);

      labelZpp2vkodError.AutoEllipsis = true;

      labelZpp2vkodError.ForeColor = Color.Red;

      labelZpp2vkodError.Padding = new Padding(0, 0, 0, 0);

      labelZpp2vkodError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp3vkod zpp3vkod

      checkBox_textBoxZpp3vkod.Name = "checkBox_textBoxZpp3vkod";

      checkBox_textBoxZpp3vkod.Location = new Point(5, 3050);

      checkBox_textBoxZpp3vkod.Size = new Size(150, 21);

      checkBox_textBoxZpp3vkod.Text = "zpp3vkod";

      checkBox_textBoxZpp3vkod.AutoEllipsis = true;

      checkBox_textBoxZpp3vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      checkBox_textBoxZpp3vkod.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp3vkod.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp3vkod.Name = "textBoxZpp3vkod";

      textBoxZpp3vkod.Location = new Point(156, 3050);

      textBoxZpp3vkod.Size = new Size(300, 21);

      textBoxZpp3vkod.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp3vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      textBoxZpp3vkod.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp3vkod.Margin = new Padding(0, 0, 0, 0);

      labelZpp3vkodError.Name = "labelZpp3vkodError";

      labelZpp3vkodError.Location = new Point(457, 3050);

      labelZpp3vkodError.Size = new Size(150, 21);

      labelZpp3vkodError.AutoEllipsis = true;

      labelZpp3vkodError.ForeColor = Color.Red;

      labelZpp3vkodError.Padding = new Padding(0, 0, 0, 0);

      labelZpp3vkodError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp4vkod zpp4vkod

      checkBox_textBoxZpp4vkod.Name = "checkBox_textBoxZpp4vkod";

      checkBox_textBoxZpp4vkod.Location = new Point(5, 3071);

      checkBox_textBoxZpp4vkod.Size = new Size(150, 21);

      checkBox_textBoxZpp4vkod.Text = "zpp4vkod";

      checkBox_textBoxZpp4vkod.AutoEllipsis = true;

      checkBox_textBoxZpp4vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      checkBox_textBoxZpp4vkod.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp4vkod.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp4vkod.Name = "textBoxZpp4vkod";

      textBoxZpp4vkod.Location = new Point(156, 3071);

      textBoxZpp4vkod.Size = new Size(300, 21);

      textBoxZpp4vkod.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp4vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      textBoxZpp4vkod.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp4vkod.Margin = new Padding(0, 0, 0, 0);

      labelZpp4vkodError.Name = "labelZpp4vkodError";

      labelZpp4vkodError.Location = new Point(457, 3071);

      labelZpp4vkodError.Size = new Size(150, 21);

      labelZpp4vkodError.AutoEllipsis = true;

      labelZpp4vkodError.ForeColor = Color.Red;

      labelZpp4vkodError.Padding = new Padding(0, 0, 0, 0);

      labelZpp4vkodError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp5vkod zpp5vkod

      checkBox_textBoxZpp5vkod.Name = "checkBox_textBoxZpp5vkod";

      checkBox_textBoxZpp5vkod.Location = new Point(5, 3092);

      checkBox_textBoxZpp5vkod.Size = new Size(150, 21);

      checkBox_textBoxZpp5vkod.Text = "zpp5vkod";

      checkBox_textBoxZpp5vkod.AutoEllipsis = true;

      checkBox_textBoxZpp5vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      checkBox_textBoxZpp5vkod.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp5vkod.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp5vkod.Name = "textBoxZpp5vkod";

      textBoxZpp5vkod.Location = new Point(156, 3092);

      textBoxZpp5vkod.Size = new Size(300, 21);

      textBoxZpp5vkod.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp5vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      textBoxZpp5vkod.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp5vkod.Margin = new Padding(0, 0, 0, 0);

      labelZpp5vkodError.Name = "labelZpp5vkodError";

      labelZpp5vkodError.Location = new Point(457, 3092);

      labelZpp5vkodError.Size = new Size(150, 21);

      labelZpp5vkodError.AutoEllipsis = true;

      labelZpp5vkodError.ForeColor = Color.Red;

      labelZpp5vkodError.Padding = new Padding(0, 0, 0, 0);

      labelZpp5vkodError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp6vkod zpp6vkod

      checkBox_textBoxZpp6vkod.Name = "checkBox_textBoxZpp6vkod";

      checkBox_textBoxZpp6vkod.Location = new Point(5, 3113);

      checkBox_textBoxZpp6vkod.Size = new Size(150, 21);

      checkBox_textBoxZpp6vkod.Text = "zpp6vkod";

      checkBox_textBoxZpp6vkod.AutoEllipsis = true;

      checkBox_textBoxZpp6vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      checkBox_textBoxZpp6vkod.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp6vkod.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp6vkod.Name = "textBoxZpp6vkod";

      textBoxZpp6vkod.Location = new Point(156, 3113);

      textBoxZpp6vkod.Size = new Size(300, 21);

      textBoxZpp6vkod.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp6vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      textBoxZpp6vkod.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp6vkod.Margin = new Padding(0, 0, 0, 0);

      labelZpp6vkodError.Name = "labelZpp6vkodError";

      labelZpp6vkodError.Location = new Point(457, 3113);

      labelZpp6vkodError.Size = new Size(150, 21);

      labelZpp6vkodError.AutoEllipsis = true;

      labelZpp6vkodError.ForeColor = Color.Red;

      labelZpp6vkodError.Padding = new Padding(0, 0, 0, 0);

      labelZpp6vkodError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp7vkod zpp7vkod

      checkBox_textBoxZpp7vkod.Name = "checkBox_textBoxZpp7vkod";

      checkBox_textBoxZpp7vkod.Location = new Point(5, 3134);

      checkBox_textBoxZpp7vkod.Size = new Size(150, 21);

      checkBox_textBoxZpp7vkod.Text = "zpp7vkod";

      checkBox_textBoxZpp7vkod.AutoEllipsis = true;

      checkBox_textBoxZpp7vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      checkBox_textBoxZpp7vkod.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp7vkod.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp7vkod.Name = "textBoxZpp7vkod";

      textBoxZpp7vkod.Location = new Point(156, 3134);

      textBoxZpp7vkod.Size = new Size(300, 21);

      textBoxZpp7vkod.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp7vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      textBoxZpp7vkod.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp7vkod.Margin = new Padding(0, 0, 0, 0);

      labelZpp7vkodError.Name = "labelZpp7vkodError";

      labelZpp7vkodError.Location = new Point(457, 3134);

      labelZpp7vkodError.Size = new Size(150, 21);

      labelZpp7vkodError.AutoEllipsis = true;

      labelZpp7vkodError.ForeColor = Color.Red;

      labelZpp7vkodError.Padding = new Padding(0, 0, 0, 0);

      labelZpp7vkodError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region textBoxZpp8vkod zpp8vkod

      checkBox_textBoxZpp8vkod.Name = "checkBox_textBoxZpp8vkod";

      checkBox_textBoxZpp8vkod.Location = new Point(5, 3155);

      checkBox_textBoxZpp8vkod.Size = new Size(150, 21);

      checkBox_textBoxZpp8vkod.Text = "zpp8vkod";

      checkBox_textBoxZpp8vkod.AutoEllipsis = true;

      checkBox_textBoxZpp8vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      checkBox_textBoxZpp8vkod.Padding = new Padding(0, 0, 0, 0);

      checkBox_textBoxZpp8vkod.Margin = new Padding(0, 0, 0, 0);
      textBoxZpp8vkod.Name = "textBoxZpp8vkod";

      textBoxZpp8vkod.Location = new Point(156, 3155);

      textBoxZpp8vkod.Size = new Size(300, 21);

      textBoxZpp8vkod.BorderStyle = BorderStyle.FixedSingle;

      textBoxZpp8vkod.SetToolTip(@"Příčina smrti II dle pitvy - kód MKN10 dle číselníku DgProKontroluLpz");

      textBoxZpp8vkod.Padding = new Padding(0, 0, 0, 0);

      textBoxZpp8vkod.Margin = new Padding(0, 0, 0, 0);

      labelZpp8vkodError.Name = "labelZpp8vkodError";

      labelZpp8vkodError.Location = new Point(457, 3155);

      labelZpp8vkodError.Size = new Size(150, 21);

      labelZpp8vkodError.AutoEllipsis = true;

      labelZpp8vkodError.ForeColor = Color.Red;

      labelZpp8vkodError.Padding = new Padding(0, 0, 0, 0);

      labelZpp8vkodError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp1vpoc zpp1vpoc

      checkBox_nullableBigIntegerTextBoxZpp1vpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp1vpoc";

      checkBox_nullableBigIntegerTextBoxZpp1vpoc.Location = new Point(5, 3176);

      checkBox_nullableBigIntegerTextBoxZpp1vpoc.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp1vpoc.Text = "zpp1vpoc";

      checkBox_nullableBigIntegerTextBoxZpp1vpoc.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp1vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      checkBox_nullableBigIntegerTextBoxZpp1vpoc.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp1vpoc.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp1vpoc.Name = "nullableBigIntegerTextBoxZpp1vpoc";

      nullableBigIntegerTextBoxZpp1vpoc.Location = new Point(156, 3176);

      nullableBigIntegerTextBoxZpp1vpoc.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp1vpoc.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp1vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      nullableBigIntegerTextBoxZpp1vpoc.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp1vpoc.Margin = new Padding(0, 0, 0, 0);

      labelZpp1vpocError.Name = "labelZpp1vpocError";

      labelZpp1vpocError.Location = new Point(457, 3176);

      labelZpp1vpocError.Size = new Size(150, 21);

      labelZpp1vpocError.AutoEllipsis = true;

      labelZpp1vpocError.ForeColor = Color.Red;

      labelZpp1vpocError.Padding = new Padding(0, 0, 0, 0);

      labelZpp1vpocError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp2vpoc zpp2vpoc

      checkBox_nullableBigIntegerTextBoxZpp2vpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp2vpoc";

      checkBox_nullableBigIntegerTextBoxZpp2vpoc.Location = new Point(5, 3197);

      checkBox_nullableBigIntegerTextBoxZpp2vpoc.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp2vpoc.Text = "zpp2vpoc";

      checkBox_nullableBigIntegerTextBoxZpp2vpoc.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp2vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      checkBox_nullableBigIntegerTextBoxZpp2vpoc.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp2vpoc.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp2vpoc.Name = "nullableBigIntegerTextBoxZpp2vpoc";

      nullableBigIntegerTextBoxZpp2vpoc.Location = new Point(156, 3197);

      nullableBigIntegerTextBoxZpp2vpoc.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp2vpoc.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp2vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      nullableBigIntegerTextBoxZpp2vpoc.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp2vpoc.Margin = new Padding(0, 0, 0, 0);

      labelZpp2vpocError.Name = "labelZpp2vpocError";

      labelZpp2vpocError.Location = new Point(457, 3197);

      labelZpp2vpocError.Size = new Size(150, 21);

      labelZpp2vpocError.AutoEllipsis = true;

      labelZpp2vpocError.ForeColor = Color.Red;

      labelZpp2vpocError.Padding = new Padding(0, 0, 0, 0);

      labelZpp2vpocError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp3vpoc zpp3vpoc

      checkBox_nullableBigIntegerTextBoxZpp3vpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp3vpoc";

      checkBox_nullableBigIntegerTextBoxZpp3vpoc.Location = new Point(5, 3218);

      checkBox_nullableBigIntegerTextBoxZpp3vpoc.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp3vpoc.Text = "zpp3vpoc";

      checkBox_nullableBigIntegerTextBoxZpp3vpoc.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp3vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      checkBox_nullableBigIntegerTextBoxZpp3vpoc.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp3vpoc.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp3vpoc.Name = "nullableBigIntegerTextBoxZpp3vpoc";

      nullableBigIntegerTextBoxZpp3vpoc.Location = new Point(156, 3218);

      nullableBigIntegerTextBoxZpp3vpoc.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp3vpoc.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp3vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      nullableBigIntegerTextBoxZpp3vpoc.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp3vpoc.Margin = new Padding(0, 0, 0, 0);

      labelZpp3vpocError.Name = "labelZpp3vpocError";

      labelZpp3vpocError.Location = new Point(457, 3218);

      labelZpp3vpocError.Size = new Size(150, 21);

      labelZpp3vpocError.AutoEllipsis = true;

      labelZpp3vpocError.ForeColor = Color.Red;

      labelZpp3vpocError.Padding = new Padding(0, 0, 0, 0);

      labelZpp3vpocError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp4vpoc zpp4vpoc

      checkBox_nullableBigIntegerTextBoxZpp4vpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp4vpoc";

      checkBox_nullableBigIntegerTextBoxZpp4vpoc.Location = new Point(5, 3239);

      checkBox_nullableBigIntegerTextBoxZpp4vpoc.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp4vpoc.Text = "zpp4vpoc";

      checkBox_nullableBigIntegerTextBoxZpp4vpoc.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp4vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      checkBox_nullableBigIntegerTextBoxZpp4vpoc.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp4vpoc.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp4vpoc.Name = "nullableBigIntegerTextBoxZpp4vpoc";

      nullableBigIntegerTextBoxZpp4vpoc.Location = new Point(156, 3239);

      nullableBigIntegerTextBoxZpp4vpoc.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp4vpoc.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp4vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      nullableBigIntegerTextBoxZpp4vpoc.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp4vpoc.Margin = new Padding(0, 0, 0, 0);

      labelZpp4vpocError.Name = "labelZpp4vpocError";

      labelZpp4vpocError.Location = new Point(457, 3239);

      labelZpp4vpocError.Size = new Size(150, 21);

      labelZpp4vpocError.AutoEllipsis = true;

      labelZpp4vpocError.ForeColor = Color.Red;

      labelZpp4vpocError.Padding = new Padding(0, 0, 0, 0);

      labelZpp4vpocError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp5vpoc zpp5vpoc

      checkBox_nullableBigIntegerTextBoxZpp5vpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp5vpoc";

      checkBox_nullableBigIntegerTextBoxZpp5vpoc.Location = new Point(5, 3260);

      checkBox_nullableBigIntegerTextBoxZpp5vpoc.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp5vpoc.Text = "zpp5vpoc";

      checkBox_nullableBigIntegerTextBoxZpp5vpoc.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp5vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      checkBox_nullableBigIntegerTextBoxZpp5vpoc.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp5vpoc.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp5vpoc.Name = "nullableBigIntegerTextBoxZpp5vpoc";

      nullableBigIntegerTextBoxZpp5vpoc.Location = new Point(156, 3260);

      nullableBigIntegerTextBoxZpp5vpoc.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp5vpoc.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp5vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      nullableBigIntegerTextBoxZpp5vpoc.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp5vpoc.Margin = new Padding(0, 0, 0, 0);

      labelZpp5vpocError.Name = "labelZpp5vpocError";

      labelZpp5vpocError.Location = new Point(457, 3260);

      labelZpp5vpocError.Size = new Size(150, 21);

      labelZpp5vpocError.AutoEllipsis = true;

      labelZpp5vpocError.ForeColor = Color.Red;

      labelZpp5vpocError.Padding = new Padding(0, 0, 0, 0);

      labelZpp5vpocError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp6vpoc zpp6vpoc

      checkBox_nullableBigIntegerTextBoxZpp6vpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp6vpoc";

      checkBox_nullableBigIntegerTextBoxZpp6vpoc.Location = new Point(5, 3281);

      checkBox_nullableBigIntegerTextBoxZpp6vpoc.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp6vpoc.Text = "zpp6vpoc";

      checkBox_nullableBigIntegerTextBoxZpp6vpoc.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp6vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      checkBox_nullableBigIntegerTextBoxZpp6vpoc.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp6vpoc.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp6vpoc.Name = "nullableBigIntegerTextBoxZpp6vpoc";

      nullableBigIntegerTextBoxZpp6vpoc.Location = new Point(156, 3281);

      nullableBigIntegerTextBoxZpp6vpoc.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp6vpoc.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp6vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      nullableBigIntegerTextBoxZpp6vpoc.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp6vpoc.Margin = new Padding(0, 0, 0, 0);

      labelZpp6vpocError.Name = "labelZpp6vpocError";

      labelZpp6vpocError.Location = new Point(457, 3281);

      labelZpp6vpocError.Size = new Size(150, 21);

      labelZpp6vpocError.AutoEllipsis = true;

      labelZpp6vpocError.ForeColor = Color.Red;

      labelZpp6vpocError.Padding = new Padding(0, 0, 0, 0);

      labelZpp6vpocError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp7vpoc zpp7vpoc

      checkBox_nullableBigIntegerTextBoxZpp7vpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp7vpoc";

      checkBox_nullableBigIntegerTextBoxZpp7vpoc.Location = new Point(5, 3302);

      checkBox_nullableBigIntegerTextBoxZpp7vpoc.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp7vpoc.Text = "zpp7vpoc";

      checkBox_nullableBigIntegerTextBoxZpp7vpoc.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp7vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      checkBox_nullableBigIntegerTextBoxZpp7vpoc.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp7vpoc.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp7vpoc.Name = "nullableBigIntegerTextBoxZpp7vpoc";

      nullableBigIntegerTextBoxZpp7vpoc.Location = new Point(156, 3302);

      nullableBigIntegerTextBoxZpp7vpoc.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp7vpoc.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp7vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      nullableBigIntegerTextBoxZpp7vpoc.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp7vpoc.Margin = new Padding(0, 0, 0, 0);

      labelZpp7vpocError.Name = "labelZpp7vpocError";

      labelZpp7vpocError.Location = new Point(457, 3302);

      labelZpp7vpocError.Size = new Size(150, 21);

      labelZpp7vpocError.AutoEllipsis = true;

      labelZpp7vpocError.ForeColor = Color.Red;

      labelZpp7vpocError.Padding = new Padding(0, 0, 0, 0);

      labelZpp7vpocError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp8vpoc zpp8vpoc

      checkBox_nullableBigIntegerTextBoxZpp8vpoc.Name = "checkBox_nullableBigIntegerTextBoxZpp8vpoc";

      checkBox_nullableBigIntegerTextBoxZpp8vpoc.Location = new Point(5, 3323);

      checkBox_nullableBigIntegerTextBoxZpp8vpoc.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp8vpoc.Text = "zpp8vpoc";

      checkBox_nullableBigIntegerTextBoxZpp8vpoc.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp8vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      checkBox_nullableBigIntegerTextBoxZpp8vpoc.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp8vpoc.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp8vpoc.Name = "nullableBigIntegerTextBoxZpp8vpoc";

      nullableBigIntegerTextBoxZpp8vpoc.Location = new Point(156, 3323);

      nullableBigIntegerTextBoxZpp8vpoc.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp8vpoc.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp8vpoc.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti");

      nullableBigIntegerTextBoxZpp8vpoc.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp8vpoc.Margin = new Padding(0, 0, 0, 0);

      labelZpp8vpocError.Name = "labelZpp8vpocError";

      labelZpp8vpocError.Location = new Point(457, 3323);

      labelZpp8vpocError.Size = new Size(150, 21);

      labelZpp8vpocError.AutoEllipsis = true;

      labelZpp8vpocError.ForeColor = Color.Red;

      labelZpp8vpocError.Padding = new Padding(0, 0, 0, 0);

      labelZpp8vpocError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp1vjed zpp1vjed

      checkBox_nullableBigIntegerTextBoxZpp1vjed.Name = "checkBox_nullableBigIntegerTextBoxZpp1vjed";

      checkBox_nullableBigIntegerTextBoxZpp1vjed.Location = new Point(5, 3344);

      checkBox_nullableBigIntegerTextBoxZpp1vjed.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp1vjed.Text = "zpp1vjed";

      checkBox_nullableBigIntegerTextBoxZpp1vjed.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp1vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      checkBox_nullableBigIntegerTextBoxZpp1vjed.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp1vjed.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp1vjed.Name = "nullableBigIntegerTextBoxZpp1vjed";

      nullableBigIntegerTextBoxZpp1vjed.Location = new Point(156, 3344);

      nullableBigIntegerTextBoxZpp1vjed.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp1vjed.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp1vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      nullableBigIntegerTextBoxZpp1vjed.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp1vjed.Margin = new Padding(0, 0, 0, 0);

      labelZpp1vjedError.Name = "labelZpp1vjedError";

      labelZpp1vjedError.Location = new Point(457, 3344);

      labelZpp1vjedError.Size = new Size(150, 21);

      labelZpp1vjedError.AutoEllipsis = true;

      labelZpp1vjedError.ForeColor = Color.Red;

      labelZpp1vjedError.Padding = new Padding(0, 0, 0, 0);

      labelZpp1vjedError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp2vjed zpp2vjed

      checkBox_nullableBigIntegerTextBoxZpp2vjed.Name = "checkBox_nullableBigIntegerTextBoxZpp2vjed";

      checkBox_nullableBigIntegerTextBoxZpp2vjed.Location = new Point(5, 3365);

      checkBox_nullableBigIntegerTextBoxZpp2vjed.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp2vjed.Text = "zpp2vjed";

      checkBox_nullableBigIntegerTextBoxZpp2vjed.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp2vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      checkBox_nullableBigIntegerTextBoxZpp2vjed.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp2vjed.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp2vjed.Name = "nullableBigIntegerTextBoxZpp2vjed";

      nullableBigIntegerTextBoxZpp2vjed.Location = new Point(156, 3365);

      nullableBigIntegerTextBoxZpp2vjed.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp2vjed.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp2vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      nullableBigIntegerTextBoxZpp2vjed.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp2vjed.Margin = new Padding(0, 0, 0, 0);

      labelZpp2vjedError.Name = "labelZpp2vjedError";

      labelZpp2vjedError.Location = new Point(457, 3365);

      labelZpp2vjedError.Size = new Size(150, 21);

      labelZpp2vjedError.AutoEllipsis = true;

      labelZpp2vjedError.ForeColor = Color.Red;

      labelZpp2vjedError.Padding = new Padding(0, 0, 0, 0);

      labelZpp2vjedError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp3vjed zpp3vjed

      checkBox_nullableBigIntegerTextBoxZpp3vjed.Name = "checkBox_nullableBigIntegerTextBoxZpp3vjed";

      checkBox_nullableBigIntegerTextBoxZpp3vjed.Location = new Point(5, 3386);

      checkBox_nullableBigIntegerTextBoxZpp3vjed.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp3vjed.Text = "zpp3vjed";

      checkBox_nullableBigIntegerTextBoxZpp3vjed.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp3vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      checkBox_nullableBigIntegerTextBoxZpp3vjed.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp3vjed.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp3vjed.Name = "nullableBigIntegerTextBoxZpp3vjed";

      nullableBigIntegerTextBoxZpp3vjed.Location = new Point(156, 3386);

      nullableBigIntegerTextBoxZpp3vjed.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp3vjed.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp3vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      nullableBigIntegerTextBoxZpp3vjed.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp3vjed.Margin = new Padding(0, 0, 0, 0);

      labelZpp3vjedError.Name = "labelZpp3vjedError";

      labelZpp3vjedError.Location = new Point(457, 3386);

      labelZpp3vjedError.Size = new Size(150, 21);

      labelZpp3vjedError.AutoEllipsis = true;

      labelZpp3vjedError.ForeColor = Color.Red;

      labelZpp3vjedError.Padding = new Padding(0, 0, 0, 0);

      labelZpp3vjedError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp4vjed zpp4vjed

      checkBox_nullableBigIntegerTextBoxZpp4vjed.Name = "checkBox_nullableBigIntegerTextBoxZpp4vjed";

      checkBox_nullableBigIntegerTextBoxZpp4vjed.Location = new Point(5, 3407);

      checkBox_nullableBigIntegerTextBoxZpp4vjed.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp4vjed.Text = "zpp4vjed";

      checkBox_nullableBigIntegerTextBoxZpp4vjed.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp4vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      checkBox_nullableBigIntegerTextBoxZpp4vjed.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp4vjed.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp4vjed.Name = "nullableBigIntegerTextBoxZpp4vjed";

      nullableBigIntegerTextBoxZpp4vjed.Location = new Point(156, 3407);

      nullableBigIntegerTextBoxZpp4vjed.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp4vjed.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp4vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      nullableBigIntegerTextBoxZpp4vjed.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp4vjed.Margin = new Padding(0, 0, 0, 0);

      labelZpp4vjedError.Name = "labelZpp4vjedError";

      labelZpp4vjedError.Location = new Point(457, 3407);

      labelZpp4vjedError.Size = new Size(150, 21);

      labelZpp4vjedError.AutoEllipsis = true;

      labelZpp4vjedError.ForeColor = Color.Red;

      labelZpp4vjedError.Padding = new Padding(0, 0, 0, 0);

      labelZpp4vjedError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp5vjed zpp5vjed

      checkBox_nullableBigIntegerTextBoxZpp5vjed.Name = "checkBox_nullableBigIntegerTextBoxZpp5vjed";

      checkBox_nullableBigIntegerTextBoxZpp5vjed.Location = new Point(5, 3428);

      checkBox_nullableBigIntegerTextBoxZpp5vjed.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp5vjed.Text = "zpp5vjed";

      checkBox_nullableBigIntegerTextBoxZpp5vjed.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp5vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      checkBox_nullableBigIntegerTextBoxZpp5vjed.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp5vjed.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp5vjed.Name = "nullableBigIntegerTextBoxZpp5vjed";

      nullableBigIntegerTextBoxZpp5vjed.Location = new Point(156, 3428);

      nullableBigIntegerTextBoxZpp5vjed.Size = new Size(300, 21);

      nullableBigIntegerTextBoxZpp5vjed.BorderStyle = BorderStyle.FixedSingle;

      nullableBigIntegerTextBoxZpp5vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      nullableBigIntegerTextBoxZpp5vjed.Padding = new Padding(0, 0, 0, 0);

      nullableBigIntegerTextBoxZpp5vjed.Margin = new Padding(0, 0, 0, 0);

      labelZpp5vjedError.Name = "labelZpp5vjedError";

      labelZpp5vjedError.Location = new Point(457, 3428);

      labelZpp5vjedError.Size = new Size(150, 21);

      labelZpp5vjedError.AutoEllipsis = true;

      labelZpp5vjedError.ForeColor = Color.Red;

      labelZpp5vjedError.Padding = new Padding(0, 0, 0, 0);

      labelZpp5vjedError.Margin = new Padding(0, 0, 0, 0);
      #endregion

      #region nullableBigIntegerTextBoxZpp6vjed zpp6vjed

      checkBox_nullableBigIntegerTextBoxZpp6vjed.Name = "checkBox_nullableBigIntegerTextBoxZpp6vjed";

      checkBox_nullableBigIntegerTextBoxZpp6vjed.Location = new Point(5, 3449);

      checkBox_nullableBigIntegerTextBoxZpp6vjed.Size = new Size(150, 21);

      checkBox_nullableBigIntegerTextBoxZpp6vjed.Text = "zpp6vjed";

      checkBox_nullableBigIntegerTextBoxZpp6vjed.AutoEllipsis = true;

      checkBox_nullableBigIntegerTextBoxZpp6vjed.SetToolTip(@"Příčina smrti II dle pitvy - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka");

      checkBox_nullableBigIntegerTextBoxZpp6vjed.Padding = new Padding(0, 0, 0, 0);

      checkBox_nullableBigIntegerTextBoxZpp6vjed.Margin = new Padding(0, 0, 0, 0);
      nullableBigIntegerTextBoxZpp6vjed.Name = "nullableBigIntegerTextBoxZpp6vjed";

      nullableBigIntegerTextBoxZpp6vjed.Location = new Point(156, 3449);

      nullableBigIntegerTextBoxZpp6vjed.Size = new Size(300, 21);
      #endregion
    }
    #endregion
  }
}
