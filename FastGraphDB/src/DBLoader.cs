/*
 * Converts a graph database between three forms: in-memory DB objects, TSV input, and a directory
 * of files. On disk, a database is three parallel int32 files: edge_src.bin, edge_col.bin and
 * edge_dst.bin. Record i in each of the three files together forms one edge. There are also UTF-16
 * null-terminated string files named after columns, whose k-th entry is the value with index k.
 * SaveDbToDir and CreateMemoryMappedFromTsv write this layout, LoadDbFromDir reads it back through
 * ReadStringList, and LoadDbFromIEnumerable builds a DB directly from objects. Column mappings
 * carry per-column state, such as value indexes and literal lists, from one of these steps to the
 * next.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using FastBinaryIO;

namespace FastGraphDB
{
    public class DbLoader
    {
        /// <summary>
        /// Written to edge_col in place of a column index; the edge's destination is then an index
        /// into type.txt that sets the source node's type, rather than a link to a value.
        /// </summary>
        const int ColTypeString = -1;

        /// <summary>
        /// Gives each TypeString a consecutive index, with the primary key's mapping first; OrderBy
        /// is stable, so the others keep their order. Example: mappings person and film (key) give
        /// film=0, person=1. A TypeString used by two mappings makes Add throw.
        /// </summary>
        public static Dictionary<string, int> GetTypeToIndex<T>(ColumnMapping<T>[] columnMappings)
        {
            var dic = new Dictionary<string, int>();
            foreach (var col in columnMappings.Where(o => o.TypeString != null).OrderBy(o => o.IsPrimaryKey ? 0:1))
            {
                dic.Add(col.TypeString, dic.Count);
            }
            return dic;
        }
        /// <summary>
        /// Requires db's string store to hold one list per label, each indexed by node position,
        /// and a mapping whose ColName matches every label ignoring case; otherwise the lookup
        /// throws. Sets ValueToIndex and LiteralStoreValues on those mappings, which the edge pass
        /// below reads.
        /// </summary>
        public static void SaveDbToDir<T>(DB db, string destDir, ColumnMapping<T>[] columnMappings)
        {
            System.IO.Directory.CreateDirectory(destDir);

            var typeToIndex = GetTypeToIndex<T>(columnMappings);
            // Every entry in paths becomes <key>.txt; a store label named type would collide with
            // this key and Add would throw.
            var paths = new Dictionary<string, Dictionary<string, int>> { { "type", typeToIndex } };


            foreach (var label in db.LiteralNodes.StringStore.Labels)
            {
                Func<ColumnMapping<T>, bool> pred = null;
                var valueToIndex = new Dictionary<string, int>();
                var list = db.LiteralNodes.StringStore.GetList(label);

                // Distinct non-empty values get indexes in first-seen order, e.g. ["a","","b","a"]
                // gives a=0, b=1; empty values get no index and later no edge.
                foreach (var s in list)
                {
                    var value = s;
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (!valueToIndex.ContainsKey(value))
                            valueToIndex.Add(value, valueToIndex.Count);
                    }
                }
                paths.Add(label, valueToIndex);
                // Labels are matched to mappings by column name, ignoring case.
                var col = columnMappings.SingleOrDefault(pred ?? (pred = (o => o.ColName.ToLower() == label.ToLower())));
                // SingleOrDefault also throws when more than one mapping matches the label.
                if (col == null) throw new Exception("ColumnMapping not found for label '" + label + "'.");

                col.ValueToIndex = valueToIndex;
                col.LiteralStoreValues = list;
            }


            // Each dictionary is written in index order, so a value's position in its file equals
            // the index used in edge_dst.
            foreach (var kv in paths)
            {
                var path = System.IO.Path.Combine(destDir, kv.Key + ".txt");
                WriteColumnsToFile(path, kv.Value);
            }

            var literalValueCols = columnMappings.Where(o => o.IsLiteralValue).ToArray();

            using (BinaryWriter bwEdgeSrc = Util.GetBinaryWriter(destDir, "edge_src.bin"),
                bwEdgeDst = Util.GetBinaryWriter(destDir, "edge_dst.bin"),
                bwEdgeCol = Util.GetBinaryWriter(destDir, "edge_col.bin")
            )
            {
                // Persist edge_src, edge_col, and edge_dst
                var index = 0;
                // Node position is both the edge source and the row index into each column's
                // literal list, so those lists must be as long as db.Nodes.
                foreach (var v in db.Nodes)
                {
                    bwEdgeSrc.Write(index);
                    bwEdgeCol.Write(ColTypeString); // just to make a note that the value here is type
                    // Destination 0 is the first entry of type.txt, which GetTypeToIndex makes the
                    // primary key's type when it has a TypeString.
                    bwEdgeDst.Write(0);

                    foreach (var col in literalValueCols)
                    {
                        var value = col.LiteralStoreValues[index];
                        if (!string.IsNullOrEmpty(value))
                        {
                            bwEdgeSrc.Write(index);
                            // LoadDbFromDir uses this column id directly as an index into its
                            // mapping array, so ColIndex must match the mapping's position there.
                            bwEdgeCol.Write(col.ColIndex);
                            bwEdgeDst.Write(col.ValueToIndex[value]);
                        }
                    }
                    index++;
                }
            }

        }

        /// <summary>
        /// Walks items twice: Count() sizes the literal store and the loop fills it, so items must
        /// yield the same sequence each time. Only mappings given a GetStringValue by the mapper
        /// are stored.
        /// </summary>
        public static DB LoadDbFromIEnumerable<T>(IEnumerable<T> items, ObjectToDbMapper<T> mapper, ColumnMapping<T>[] columnMappings) where T : class
        {
            var db = new DB();
            db.LiteralNodes = new LiteralNodesStores(items.Count());

            mapper.InitValueGetters(columnMappings);
            var valCols = columnMappings.Where(o => o.GetStringValue != null).ToArray();

            foreach (var col in valCols)
            {
                // Zero means no edge label yet; a label already set is kept, so reused mappings do
                // not define it twice.
                if (col.EdgeLabel == 0)
                    col.EdgeLabel = db.DefineEdgeLabel(col.ColName);

                col.LiteralStoreValues = db.LiteralNodes.StringStore.CreateList(col.ColName);
            }

            var rowIndex = 0;
            foreach (var item in items)
            {
                // rowIndex counts items in order, so position i in every column list holds the
                // value of the i-th item's node.
                var node = db.DefineNode(mapper.GetId(item), true);
                node.Type = typeof(T);

                foreach (var col in valCols)
                {
                    var value = col.GetStringValue(item);
                    col.LiteralStoreValues[rowIndex] = value;
                }
                rowIndex++;
            }

            // Indexes are built once, after every column list is filled.
            db.LiteralNodes.CreateIndexes();

            return db;
        }

        /// <summary>
        /// Reads the format WriteColumnsToFile writes: UTF-16 strings, each ended by a zero char.
        /// Length is in bytes, so Length / 2 is the char count. Example: "ab\0c\0" is 10 bytes, 5
        /// chars; reading at 0 gives "ab" and moves to 3, then "c" moves to 5 and stops. Two zero
        /// chars in a row give an empty string. An empty file returns an empty list without
        /// mapping.
        /// </summary>
        public static unsafe List<string> ReadStringList(string path)
        {
            var list = new List<string>();
            using (var mmf = new FastMemoryMappedFile(path))
            {
                if (mmf.Length > 0)
                {
                    var a = mmf.Map(0, -1);
                    var p = (char*)(void*)a;

                    var sw = System.Diagnostics.Stopwatch.StartNew();

                    var index = 0;
                    while (index < mmf.Length / 2)
                    {
                        var s = new string(&p[index]);
                        index = index + s.Length + 1;
                        list.Add(s);
                    }
                    sw.Stop();
                }
            }
            return list;
        }

        /// <summary>
        /// Requires exactly one primary-key mapping; its ColName.txt supplies node ids in
        /// node-index order, and type.txt supplies the type names. Each edge_col value indexes
        /// columnMappings directly, so the array must be in the order used when the files were
        /// written.
        /// </summary>
        public static unsafe DB LoadDbFromDir<T>(string dir, ColumnMapping<T>[] columnMappings)
        {
            var idCol = columnMappings.Single(o => o.IsPrimaryKey);
            var id_path = System.IO.Path.Combine(dir, idCol.ColName + ".txt");
            var type_path = System.IO.Path.Combine(dir, "type.txt");

            var list_id = ReadStringList(id_path);
            var list_type = ReadStringList(type_path);
            // Type.GetType returns null for a name it cannot resolve, so such nodes get a null
            // type.
            var type_values = list_type.Select(o => Type.GetType(o)).ToArray();


            var db = new DB();
            db.LiteralNodes = new LiteralNodesStores(list_id.Count);

            for (int i = 0; i < list_id.Count; i++)
            {
                var value = list_id[i];
                db.DefineNode(value, true);
            }


            var edge_src = new FastMemoryMappedFile(Path.Combine(dir, "edge_src.bin"));
            var edge_col = new FastMemoryMappedFile(Path.Combine(dir, "edge_col.bin"));
            var edge_dst = new FastMemoryMappedFile(Path.Combine(dir, "edge_dst.bin"));
            
            // Each edge field is a 4-byte int written by BinaryWriter, so the edge count is the
            // byte length divided by 4; the three files are read in step by position.
            var nEdges = edge_src.Length / 4;
            var edge_src_array = (int*)(void*)edge_src.Map(0, -1);
            var edge_col_array = (int*)(void*)edge_col.Map(0, -1);
            var edge_dst_array = (int*)(void*)edge_dst.Map(0, -1);

            for (var i = 0; i < nEdges; i++)
            {

                var src = edge_src_array[i]; var dst = edge_dst_array[i]; var c = edge_col_array[i];
                if (c == ColTypeString)
                {
                    var node = db.Nodes[src];
                    
                    // A type index past the end of type.txt leaves the node's type unchanged.
                    if (type_values.Length > dst)
                        node.Type = type_values[dst];
                    
                        // Storing the node back puts the updated entry into db.Nodes.
                        db.Nodes[src] = node;
                }
                else
                {
                    var o = columnMappings[c];
                    if (o.IsForeignKey)
                    {
                        // The edge label is defined the first time a foreign-key column is met.
                        if (o.EdgeLabel == 0)
                            o.EdgeLabel = db.DefineEdgeLabel(o.ColName);
                        db.AddEdge(src, dst, o.EdgeLabel, 1, true);
                    }
                    else if (o.IsLiteralValue)
                    {
                        // Values doubles as a loaded-once flag: the column's string file and its
                        // store list are created only on the first edge for that column.
                        if (o.Values == null)
                        {
                            var path = System.IO.Path.Combine(dir, o.ColName + ".txt");
                            o.Values = ReadStringList(path);
                            o.LiteralStoreValues = db.LiteralNodes.StringStore.CreateList(o.ColName);
                        }
                        // dst is the value's index in the column file and src is the node row, so
                        // the value lands at that node's position.
                        o.LiteralStoreValues[src] = o.Values[dst];
                    }
                }
            }
            db.LiteralNodes.CreateIndexes();

            edge_col.Dispose();
            edge_dst.Dispose();
            edge_src.Dispose();

            return db;
        }

        /// <summary>
        /// Converts a TSV with a header line into the directory layout LoadDbFromDir reads; each
        /// cell can hold several values. Rows become nodes 0 to nLines-1, and foreign-key values
        /// not already known become extra nodes numbered from nLines on. columnMappings[c] must
        /// describe TSV column c, and exactly one mapping must be a name that is neither a key nor
        /// a foreign key.
        /// </summary>
        public static void CreateMemoryMappedFromTsv<T>(string tsvPath, string destDir, ColumnMapping<T>[] columnMappings)
        {
            System.IO.Directory.CreateDirectory(destDir);

            var idCol = columnMappings.SingleOrDefault(o => o.IsPrimaryKey);
            var tsv = Util.TsvReadStringArray(tsvPath);
            var cols = tsv[0].Select(o => o[0]).ToArray();


            var nameToIndex = new Dictionary<string, int>();
            var valueToIndex = new Dictionary<string, int>();

            var typeToIndex = GetTypeToIndex<T>(columnMappings);
            // The shared id dictionary maps the prefixed ids of both rows and foreign-key targets
            // to node indexes.
            var paths = new Dictionary<string, Dictionary<string, int>> { { "id", valueToIndex }, { "name", nameToIndex }, { "type", typeToIndex } };
            
            var nameColumnIndex = columnMappings.Single(o => o.IsName && !o.IsPrimaryKey && !o.IsForeignKey).ColIndex;

            var tsvLineStart = 1; // there is a header line
            var nLines = tsv.Length - tsvLineStart;
            var nextNodeIndex = nLines;

            using (var bwEdgeSrc = Util.GetBinaryWriter(destDir, "edge_src.bin"))
            using (var bwEdgeDst = Util.GetBinaryWriter(destDir, "edge_dst.bin"))
            using (var bwEdgeCol = Util.GetBinaryWriter(destDir, "edge_col.bin"))
            {


                for (var i = tsvLineStart; i < tsv.Length; i++)
                {
                    var u = 0;
                    while (tsv[i][idCol.ColIndex] != null && u < tsv[i][idCol.ColIndex].Length)
                    {
                        var id = tsv[i][idCol.ColIndex][u];
                        if (!string.IsNullOrEmpty(id))
                        {
                            // Ids are prefixed with the key's TypeString and stripped of leading
                            // slashes, e.g. type film and id /m/1 give film/m/1. Several ids in
                            // one cell all map to the same row, and a repeated id makes Add throw.
                            id = idCol.TypeString + "/" + id.TrimStart('/');
                            valueToIndex.Add(id, i - tsvLineStart);
                        }
                        
                        u++;
                    }

                    // Every row gets a type edge to type index 0, the primary key's type.
                    bwEdgeSrc.Write(i - tsvLineStart);
                    bwEdgeCol.Write(ColTypeString); // just to make a note that the value here is type
                    bwEdgeDst.Write(0);
                }
                for (var c = 0; c < cols.Length; c++)
                {
                    var col = cols[c];
                    var colMapping = columnMappings[c];

                    if (colMapping.IsForeignKey)
                    {

                        for (var i = tsvLineStart; i < tsv.Length; i++)
                        {
                            var u = 0;
                            while (tsv[i][c] != null && u < tsv[i][c].Length)
                            {
                                var o = tsv[i][c][u];
                                var value = tsv[i][c][u];
                                
                                if (!string.IsNullOrEmpty(value))
                                {
                                    // Uses the same prefixing as row ids, so a foreign key equal
                                    // to a row id links to that row's node instead of creating a
                                    // new one.
                                    value = colMapping.TypeString + "/" + value.TrimStart('/');

                                    if (!valueToIndex.ContainsKey(value))
                                    {
                                        // A new target node also gets a type edge when its mapping
                                        // has a TypeString.
                                        valueToIndex.Add(value, nextNodeIndex++);

                                        if (colMapping.TypeString != null)
                                        {
                                            // Because we are self referencing, first create an entry for the value
                                            bwEdgeSrc.Write(valueToIndex[value]);
                                            bwEdgeCol.Write(ColTypeString);
                                            bwEdgeDst.Write(typeToIndex[colMapping.TypeString]);
                                        }
                                    }

                                    bwEdgeSrc.Write(i - tsvLineStart);
                                    bwEdgeCol.Write(c);
                                    bwEdgeDst.Write(valueToIndex[value]);

                                    // For name columns, the raw unprefixed value becomes the
                                    // target node's name, written as an edge under the name
                                    // column's index.
                                    if (colMapping.IsName)
                                    {
                                        if (!nameToIndex.ContainsKey(o)) 
                                            nameToIndex.Add(o, nameToIndex.Count);

                                        bwEdgeSrc.Write(valueToIndex[value]);
                                        bwEdgeCol.Write(nameColumnIndex);
                                        bwEdgeDst.Write(nameToIndex[o]);
                                    }
                                }
                                u++;
                            }
                        }
                    }
                    else if (colMapping.IsLiteralValue)
                    {
                        var path = System.IO.Path.Combine(destDir, col + ".txt");
                        // A primary-name column shares the name dictionary, so its values go to
                        // name.txt together with foreign-key names.
                        if (colMapping.IsPrimaryName)
                            col = "name";

                        var dic = paths.ContainsKey(col) ? paths[col] : (paths[col] = new Dictionary<string, int>());

                        using (FileStream fs = new FileStream(path, FileMode.Create))
                        {
                            // This first pass assigns indexes to distinct non-empty values in
                            // first-seen order; the pass below writes one edge per value from its
                            // row.
                            for (var i = tsvLineStart; i < tsv.Length; i++)
                            {
                                var u = 0;
                                while (tsv[i][c] != null && u < tsv[i][c].Length)
                                {
                                    var o = tsv[i][c][u];
                                    if (!string.IsNullOrEmpty(o))
                                    {
                                        if (!dic.ContainsKey(o)) dic.Add(o, dic.Count);
                                    }
                                    u++;
                                }
                            }
                        }

                        for (var i = tsvLineStart; i < tsv.Length; i++)
                        {
                            var u = 0;
                            while (tsv[i][c] != null && u < tsv[i][c].Length)
                            {
                                var o = tsv[i][c][u];
                                if (!string.IsNullOrEmpty(o))
                                {
                                    bwEdgeSrc.Write(i - tsvLineStart);
                                    bwEdgeCol.Write(c);
                                    bwEdgeDst.Write(dic[o]);
                                }
                                u++;
                            }
                        }
                    }

                }
            }

            // Besides these three, one file is written per literal column.
            foreach (var kv in paths) // ids, types, names
            {
                var path = System.IO.Path.Combine(destDir, kv.Key + ".txt");
                WriteColumnsToFile(path, kv.Value);
            }
        }

        /// <summary>
        /// Writes keys in index order as UTF-16 little-endian bytes, each followed by two zero
        /// bytes as the terminator ReadStringList stops at, so the k-th string read back has index
        /// k.
        /// </summary>
        private static void WriteColumnsToFile(string path, Dictionary<string, int> valueToIndex)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                foreach (var value in valueToIndex.OrderBy(o => o.Value).Select(o => o.Key))
                {
                    byte[] b = Encoding.Unicode.GetBytes(value);
                    fs.Write(b, 0, b.Length);
                    fs.WriteByte(0);
                    fs.WriteByte(0);
                }
            }
        }
    }
}
