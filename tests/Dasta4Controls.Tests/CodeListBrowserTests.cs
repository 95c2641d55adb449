/*
 * Opens shipped code lists through their browser controls and checks that the entry picked in the
 * grid is the very model object the list holds. PickSecondEntry drives three nested modal dialogs
 * through Ui.Dialogs. The constructor loads the shared code lists first, since the browsers bind
 * to them.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using Xunit;

namespace Dasta4.Controls.Tests
{
    public class CodeListBrowserTests
    {
        public CodeListBrowserTests()
        {
            // Runs before every test; TestData.Init loads the shipped code lists on its first call
            // and returns at once on later calls.
            TestData.Init();
        }

        /// <summary>
        /// Opens a shipped list from the browser, its rows in the grid, selects the second row and opens
        /// the editor of that entry; returns what the entry's editor holds.
        /// </summary>
        static object PickSecondEntry(LinkLabelEx browserLink, System.Func<Control, LinkLabelEx> listLink)
        {
            object picked = null;
            // Each handler opens the next dialog from inside: the list's link opens the grid,
            // Upravit opens the entry editor, and Ui.Dialogs closes each dialog after its handler
            // returns.
            Ui.Dialogs(() => Ui.Click(browserLink),
                list => Ui.Click(listLink(list.Controls.OfType<UserControl>().Single())),
                grid =>
                {
                    var rows = Ui.All<DataGridViewEx>(grid).Single();
                    Assert.Equal(3, rows.Rows.Count);
                    rows.ClearSelection();
                    // Only row index 1 is selected, so the editor that Upravit opens shows VETA[1]
                    // of the list.
                    rows.Rows[1].Selected = true;
                    Ui.Button(grid, "Upravit").PerformClick();
                },
                entry => picked = ((UserControlBase)entry.Controls.OfType<UserControl>().Single()).Validatable);
            return picked;
        }

        [Fact]
        public void CodeListBrowsersOpenTheListsAndPickAnEntry()
        {
            var uzis = DataProvider.CiselnikUzis;
            var anone = uzis.ANONE;
            var uzisBrowser = new UserControlCiselnikUzis();
            uzisBrowser.BindExact(uzis);
            // Assert.Same requires the link's Model to be the list object itself, not an equal
            // one.
            Assert.Same(anone, uzisBrowser.linkLabelEx_ANONE.Model);
            // a list this version of the code lists does not have cannot be opened
            Assert.False(uzisBrowser.linkLabelEx_ABLACEPRISTUPY.Enabled);
            Assert.Same(anone.VETA[1], PickSecondEntry(uzisBrowser.linkLabelEx_ANONE, uc => ((UserControl_ciselnikType)uc).linkLabelEx));

            var nclp = DataProvider.CiselnikNclp;
            var units = nclp.NCLPJEDN;
            var nclpBrowser = new UserControlCiselnikNclp();
            nclpBrowser.BindExact(nclp);
            Assert.Same(units.VETA[1], PickSecondEntry(nclpBrowser.linkLabelEx_NCLPJEDN, uc => ((UserControl_nclpjednType)uc).linkLabelEx));

            var ds = DataProvider.CiselnikDs;
            var senders = ds.TAB_TO;
            var dsBrowser = new UserControlCiselnikDs();
            dsBrowser.BindExact(ds);
            Assert.Same(senders.VETA[1], PickSecondEntry(dsBrowser.linkLabelEx_TAB_TO, uc => ((UserControl_tab_toType)uc).linkLabelEx));
        }
    }
}
