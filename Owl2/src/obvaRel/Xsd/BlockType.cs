/*
 * ActionsContext carries shared state for one pass: a visited set, maps from objects to blocks to
 * update or create, and per-type object lists created on demand. Add, an extension on TDb, records
 * that an item was inserted into one of its list properties. It builds an "insert" action for that
 * property, wraps the action in a new block, and imports the block into a document. The new block
 * either follows all current leaf blocks or is merged into the single unsigned leaf.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;

namespace obvaRel.Xsd {
	public class ActionsContext {
		public bool IgnoreAccessControl;
		public bool SetPrevObjectToBlock;

		/// <summary>
		/// On a miss this stores a new empty list, so later calls for the same type return that
		/// same instance and appends made through it persist.
		/// </summary>
		public List<object> GetObjects(Type t) {
			List<object> l = null;
			if (ObjectsByType.TryGetValue(t, out l)) return l;
			else return ObjectsByType[t] = new List<object>();
		}

		public HashSet<object> Visited = new HashSet<object>();

		public Dictionary<object, obvaRel.Xsd.https___ezprava_net_xsd.BlockType> UpdateBlockByObject = new Dictionary<object, obvaRel.Xsd.https___ezprava_net_xsd.BlockType>();
		public Dictionary<object, obvaRel.Xsd.https___ezprava_net_xsd.BlockType> CreateBlockByObject = new Dictionary<object, obvaRel.Xsd.https___ezprava_net_xsd.BlockType>();
		public Dictionary<Type, List<object>> ObjectsByType = new Dictionary<Type, List<object>>();
	}

	public static class UtilIProcessAction {
		public static obvaRel.Xsd.https___ezprava_net_xsd.BlockType[] Add<TDb, T>(this TDb db, IList<T> list, T item, obvaRel.Xsd.https___ezprava_net_xsd.Document doc, bool generateParentUpdateBlocks = false)
			where TDb : class, IProcessActions
			where T : class, IProcessActions {
			
			// The property is found by reference equality between its current value and list, so
			// list must be the exact instance held by db. SingleOrDefault throws if two properties
			// hold that same instance.
			var p = typeof(TDb).GetProperties().SingleOrDefault(o => o.GetValue(db) == list);
			if (p == null) {
				throw new Exception("List " + list + " not found on " + db.GetType() + " " + db);
			}

			if (db.Block == null) {
				throw new Exception("Block doesn't exist on " + db.GetType() + " " + db);
			}

			// These leaf blocks of db's main chain become the candidates for the new block's
			// predecessors.
			var docs = db.Block.GetMainChainLeafBlock();

			var da = new obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction { ActionKind = "insert", Path = p.Name, ChildBlocks = new BindingList<obvaRel.Xsd.https___ezprava_net_xsd.BlockType> { item.Block } };
			
			var block = new obvaRel.Xsd.https___ezprava_net_xsd.Block { DocumentAction = new BindingList<obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType> { da } };
			block.SetChildBlock(item.Block, da);
			
			// A leaf with a null Hash counts as unsigned, and at most one such leaf is accepted.
			var unsignedDocs = docs.Where(o => o.Hash == null).ToArray();
			if (unsignedDocs.Any()) {
				if (unsignedDocs.Length > 1)
					throw new Exception("Multiple unsigned prev blocks");

				// A block has been prepared already. we need to fork and update it
				return doc.ImportBlock(block, unsignedDocs.Single(), generateParentUpdateBlocks: generateParentUpdateBlocks);
			}
			else {
				// No unsigned block found. this is a first block
				block.SetPrevBlocks(docs);

				// The block's previous blocks are set to every current leaf, and it is imported
				// with no existing block to merge into.
				return doc.ImportBlock(block, null, generateParentUpdateBlocks: generateParentUpdateBlocks);
			}
		}
	}
}
