/*
 * Exercises the FastGraphDB store through its public entry points. It builds an in-memory database
 * from City objects with DbLoader and the column mappings from Mappings, adds edges and queries
 * them with a pattern, and saves to a temporary folder that a CityDb subclass reads back. It also
 * reads raw edge files with DB.Load from the working directory, filters a LiteralNodesStore index
 * by a range, and runs a top-k fuzzy literal search. Most tests share the static Cities array and
 * Mappings, and CityDb takes its columns from Mappings too, so the saved and reloaded column
 * layouts match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FastGraphDB;
using Xunit;

namespace FastGraphDB.Tests
{
    public class City
    {
        public string Id;
        public string Name;
        public string Country;
    }

    /// <summary>
    /// Supplies the key each City is stored under; the tests later find nodes by these ids, such as
    /// "oslo" and "bergen".
    /// </summary>
    class CityToDb : ObjectToDbMapper<City>
    {
        public override string GetId(City item) { return item.Id; }
    }

    class CityMapper : ObjectMapper<City>
    {
        /// <summary>
        /// Rebuilds a City from the inherited ids and names arrays at one node index; Country is
        /// not set here, so objects returned through CityDb carry only Id and Name.
        /// </summary>
        protected override City GetInstanceInternal(int index)
        {
            return new City { Id = ids[index], Name = names[index] };
        }
    }

    class CityDb : ObjectDb<City>
    {
        protected override ObjectMapper<City> GetMapper() { return new CityMapper(); }
        public override ColumnMapping<City>[] GetColumnMappings() { return DbTests.Mappings(); }
    }

    public class DbTests
    {
        static readonly City[] Cities = {
            new City { Id = "oslo", Name = "Oslo", Country = "Norway" },
            new City { Id = "bergen", Name = "Bergen", Country = "Norway" },
            new City { Id = "stockholm", Name = "Stockholm", Country = "Sweden" },
            new City { Id = "praha", Name = "Praha", Country = "Czechia" },
        };

        /// <summary>
        /// Column 0 is the primary key and carries the City type name in TypeString, and column 1
        /// is flagged as the name column; each call returns a new array.
        /// </summary>
        internal static ColumnMapping<City>[] Mappings()
        {
            return new[] {
                new ColumnMapping<City> { ColName = "id", ColIndex = 0, IsPrimaryKey = true, TypeString = typeof(City).AssemblyQualifiedName, GetStringValue = o => o.Id },
                new ColumnMapping<City> { ColName = "name", ColIndex = 1, IsName = true, GetStringValue = o => o.Name },
                new ColumnMapping<City> { ColName = "country", ColIndex = 2, GetStringValue = o => o.Country },
            };
        }

        [Fact]
        public void DefineAddEdgesSelectByPattern()
        {
            var db = DbLoader.LoadDbFromIEnumerable(Cities, new CityToDb(), Mappings());
            db.AddEdge("oslo", "bergen", "road", 1);
            db.AddEdge("oslo", "stockholm", "road", 1);

            // As the asserts below show, "Id" picks the start node, a null for "name" asks for
            // that column's value, and an empty object array for "road" asks for the names of the
            // nodes reached over that edge label.
            var result = db.Select(new Dictionary<string, object> { { "Id", "oslo" }, { "name", null }, { "road", new object[0] } });

            Assert.Equal("Oslo", result["name"]);
            Assert.Equal(new object[] { "Bergen", "Stockholm" }, (object[])result["road"]);
        }

        [Fact]
        public void SaveToFolderAndLoadBack()
        {
            var dir = Path.Combine(Path.GetTempPath(), "fgdb_" + Guid.NewGuid().ToString("N"));
            var db = DbLoader.LoadDbFromIEnumerable(Cities, new CityToDb(), Mappings());
            // Mappings is passed again so the written files follow the same column layout that
            // CityDb reads back.
            DbLoader.SaveDbToDir(db, dir, Mappings());

            var cityDb = new CityDb();
            cityDb.Init();
            cityDb.Load(dir);

            Assert.Equal(4, cityDb.DB.Nodes.Count);
            Assert.Equal("Norway", cityDb.DB.LiteralNodes.GetString(cityDb.DB.IdToIndex["bergen"], "country"));
            // Where matches on City objects rebuilt by CityMapper, so only Id and Name are
            // available to the predicate.
            var found = cityDb.Where(o => o.Name == "Praha");
            Assert.Equal("praha", found.Single().Id);
        }

        [Fact]
        public void LoadReadsTheEdgesOfEachNode()
        {
            var dir = Path.Combine(Path.GetTempPath(), "fgdb_" + Guid.NewGuid().ToString("N"));
            // The files are written by hand into a fresh folder so the test controls the exact
            // binary input DB.Load reads.
            Directory.CreateDirectory(dir);
            // node 0 has two edges, node 1 none; an Edge is NodeDest, Labels, IsReverse, Weight (32 bytes)
            File.WriteAllBytes(Path.Combine(dir, "edgesPerNode.bin"), new byte[] { 2, 0, 0, 0, 0, 0, 0, 0 });
            var edges = new byte[64];
            // Within each 32-byte record the asserts tie offset 0 to NodeDest, 8 to Labels, 16 to
            // IsReverse and 24 to the double Weight; the second record starts at 32, so its
            // IsReverse flag sits at 48.
            edges[0] = 1; edges[8] = 4; BitConverter.GetBytes(2.5).CopyTo(edges, 24);
            edges[32] = 1; edges[40] = 8; edges[48] = 1;
            File.WriteAllBytes(Path.Combine(dir, "edges.bin"), edges);
            var cwd = Directory.GetCurrentDirectory();
            // DB.Load takes no path, so the current directory is switched to the folder and
            // restored in finally, keeping later tests out of the temp folder even when an assert
            // fails.
            Directory.SetCurrentDirectory(dir);
            try
            {
                var db = DB.Load();
                Assert.Equal(2, db.Graph.Count);
                Assert.Empty(db.Graph[1]);
                Assert.Equal(new[] { 1, 1 }, db.Graph[0].Select(e => e.NodeDest));
                Assert.Equal(new ulong[] { 4, 8 }, db.Graph[0].Select(e => e.Labels));
                Assert.Equal(new[] { false, true }, db.Graph[0].Select(e => e.IsReverse));
                Assert.Equal(2.5, db.Graph[0][0].Weight);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
            }
        }

        [Fact]
        public void SelectWithALowerAndAnUpperBoundFindsTheKeysBetween()
        {
            // Node i gets value i + 1 under label "n", so the 10 nodes hold values 1 to 10.
            var store = new LiteralNodesStore<int>(10);
            for (int i = 0; i < 10; i++) store.Set(i, "n", i + 1);
            store.CreateIndex("n");
            var label = store.GetLabelIndex("n");
            var found = new List<int>();
            // Worked example: the values >= 2 and <= 4 are 2, 3 and 4, held by nodes 1, 2 and 3,
            // which the callback collects; found is sorted before the compare, so the order in
            // which nodes arrive does not matter.
            store.Select("n", store.ParseComparisonFilter(label, ">=", 2), (nodes, i) => found.AddRange(nodes), store.ParseComparisonFilter(label, "<=", 4));
            Assert.Equal(new[] { 1, 2, 3 }, found.OrderBy(o => o));
        }

        [Fact]
        public void TopKFuzzySearchOfLiterals()
        {
            var db = DbLoader.LoadDbFromIEnumerable(Cities, new CityToDb(), Mappings());

            // The misspelled query, with MaxEditDistance 1 and at most 2 results, must still rank
            // the stockholm node first.
            var matches = db.LiteralNodes.SelectTopK(2, new LabelOperatorValue { Label = "name", Value = "stokholm", MaxEditDistance = 1 });

            Assert.Equal("stockholm", db.Nodes[matches.First().Index].Id);
        }
    }
}
