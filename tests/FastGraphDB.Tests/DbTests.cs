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

    class CityToDb : ObjectToDbMapper<City>
    {
        /// <summary>
        /// This id is the one AddEdge and IdToIndex use.
        /// </summary>
        public override string GetId(City item) { return item.Id; }
    }

    class CityMapper : ObjectMapper<City>
    {
        protected override City GetInstanceInternal(int index)
        {
            // Only Id and Name are filled, which is why Country is read from the literal nodes
            // after loading.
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

        internal static ColumnMapping<City>[] Mappings()
        {
            // The id column is the primary key and carries the type name; the name column is
            // marked IsName.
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

            // The pattern's "Id" picks the node, a null value asks for the literal, and an empty
            // array asks for the edge's targets.
            var result = db.Select(new Dictionary<string, object> { { "Id", "oslo" }, { "name", null }, { "road", new object[0] } });

            Assert.Equal("Oslo", result["name"]);
            // Edge targets come back as names, in the order the edges were added.
            Assert.Equal(new object[] { "Bergen", "Stockholm" }, (object[])result["road"]);
        }

        [Fact]
        public void SaveToFolderAndLoadBack()
        {
            // A fresh folder per run keeps earlier saves from being loaded.
            var dir = Path.Combine(Path.GetTempPath(), "fgdb_" + Guid.NewGuid().ToString("N"));
            var db = DbLoader.LoadDbFromIEnumerable(Cities, new CityToDb(), Mappings());
            DbLoader.SaveDbToDir(db, dir, Mappings());

            var cityDb = new CityDb();
            // Init comes before Load.
            cityDb.Init();
            cityDb.Load(dir);

            Assert.Equal(4, cityDb.DB.Nodes.Count);
            Assert.Equal("Norway", cityDb.DB.LiteralNodes.GetString(cityDb.DB.IdToIndex["bergen"], "country"));
            var found = cityDb.Where(o => o.Name == "Praha");
            Assert.Equal("praha", found.Single().Id);
        }

        [Fact]
        public void TopKFuzzySearchOfLiterals()
        {
            var db = DbLoader.LoadDbFromIEnumerable(Cities, new CityToDb(), Mappings());

            // The misspelled value must still find Stockholm within an edit distance of 1, and the
            // best of the top 2 must be stockholm.
            var matches = db.LiteralNodes.SelectTopK(2, new LabelOperatorValue { Label = "name", Value = "stokholm", MaxEditDistance = 1 });

            // A match holds a node index, which db.Nodes maps back to the id.
            Assert.Equal("stockholm", db.Nodes[matches.First().Index].Id);
        }
    }
}
