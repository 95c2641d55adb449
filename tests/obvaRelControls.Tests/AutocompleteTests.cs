/*
 * Binds a TextBox to a list of City objects, searching both Name and District. Typing opens a
 * FormAutocomplete popup of matches, and Enter copies the chosen item's Name into the box and
 * hides the popup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FastGraphDB;
using obvaRel.Util;
using Xunit;

namespace obvaRel.Controls.Tests
{
    public class City
    {
        public string Name { get; set; }
        public string District { get; set; }
    }

    public class AutocompleteTests
    {
        [Fact]
        public void TypedTextProposesMatchesAndEnterTakesOne()
        {
            var cities = new List<City>
            {
                new City { Name = "Praha", District = "Hlavní město" },
                new City { Name = "Plzeň", District = "Plzeň-město" },
                new City { Name = "Brno", District = "Brno-město" },
            };
            using (var form = new Form())
            {
                var tb = new TextBox();
                form.Controls.Add(tb);
                form.Show();
                // The first lambda gives the text written into the box and the second the text
                // shown for a proposal. Brno is therefore listed as "Brno (Brno-město)" but
                // entered as "Brno".
                tb.Bind(cities, new[] { "Name", "District" }, o => ((City)o).Name, o => ((City)o).Name + " (" + ((City)o).District + ")");

                tb.Text = "brn";
                // The key event after setting the text is what the test relies on to open the
                // popup. Lower-case "brn" still matches Brno, and Praha is not proposed.
                Ui.Key(tb, Keys.N);
                var popup = Application.OpenForms.OfType<FormAutocomplete<SearchResult<object>>>().Single();
                Assert.True(popup.Visible);
                var list = Ui.All<ListBox>(popup).Single();
                var proposals = list.Items.Cast<SearchResult<object>>().Select(o => o.ToString()).ToArray();
                Assert.Equal("Brno (Brno-město)", proposals[0]);
                Assert.DoesNotContain(proposals, p => p.StartsWith("Praha"));

                // Enter takes the proposal, writes Brno into the box through the first lambda and
                // hides the popup.
                Ui.Key(tb, Keys.Enter);
                Assert.Equal("Brno", tb.Text);
                Assert.False(popup.Visible);
            }
        }
    }
}
