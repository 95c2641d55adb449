/*
 * Holds three child elements (an author, a vrav and a vrac) and forwards each whole-object
 * operation to them in turn. CopyTo fills another instance through a MappingContext, and Clone
 * starts that copy from a fresh context. GetActions registers this type's update handlers and then
 * appends the children's actions. The validation methods merge the children's messages into one
 * list. WriteXml wraps the children in this object's own element.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Dasta4.http___tempuri_org_ds032002;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_data_type;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_doplnujici_1._2019;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip_uv_ns_1;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_nezaruceno_predani_1._0;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ns_3.zrusit_1.Other;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ns_9.nzory_1._13._2019;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_rarp;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_rpsd1_restrictions;
    using obvaRel.Util;
    using obvaRel.Xsd;
    public partial class vrkpaType : INativeSerializable, IValidatable, IVersioned<vrkpaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// The Order values 0 to 2 follow the same sequence WriteXml uses to write the children.
        /// </summary>
        [Field(Order = 0)]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor { get; set; }
        [Field(Order = 1)]
        public _vravType _vrav { get; set; }
        [Field(Order = 2)]
        public _vracType _vrac { get; set; }
        #region IVersioned implementation

        /// <summary>
        /// Each non-null child is copied into the instance that context.GetInstance returns for it,
        /// so copying depends on that shared context. A null child sets the target's property to
        /// null, because the ?. operator turns the whole expression into null.
        /// </summary>
        public vrkpaType CopyTo(vrkpaType target, MappingContext context) {
            target._autor = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)_autor?.CopyTo(context.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(_autor), context);
            target._vrav = (_vravType)_vrav?.CopyTo(context.GetInstance<_vravType>(_vrav), context);
            target._vrac = (_vracType)_vrac?.CopyTo(context.GetInstance<_vracType>(_vrac), context);
            return target;
        }

        #endregion

        /// <summary>
        /// The list starts with this type's three handlers and then adds the actions of autor, vrav
        /// and vrac, in that order. Each entry stores only the handler's MethodInfo, taken from a
        /// delegate built over it.
        /// </summary>
        public List<ActionItem> GetActions(ActionsContext context) {
            var actions = new List<ActionItem>();
            actions.Add( new ActionItem { ActionType = ActionType.Update, Method = (new Func<vrkpaType,Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType,Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType,List<ActionItem>>(UpdateautorType)).Method } );
            actions.Add( new ActionItem { ActionType = ActionType.Update, Method = (new Func<vrkpaType,_vravType,_vravType,List<ActionItem>>(Update_vravType)).Method } );
            actions.Add( new ActionItem { ActionType = ActionType.Update, Method = (new Func<vrkpaType,_vracType,_vracType,List<ActionItem>>(Update_vracType)).Method } );
            actions.AddRange( new[] { _autor }.SelectMany(o=>o.GetActions(context)) );
            actions.AddRange( new[] { _vrav }.SelectMany(o=>o.GetActions(context)) );
            actions.AddRange( new[] { _vrac }.SelectMany(o=>o.GetActions(context)) );
            return actions;
        }
        /// <summary>
        /// All three handlers return an empty list, so an update of any child adds no further
        /// actions.
        /// </summary>
        public List<ActionItem> UpdateautorType(vrkpaType context, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType oldValue, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType newValue) {
            return new List<ActionItem>();
        }
        public List<ActionItem> Update_vravType(vrkpaType context, _vravType oldValue, _vravType newValue) {
            return new List<ActionItem>();
        }
        public List<ActionItem> Update_vracType(vrkpaType context, _vracType oldValue, _vracType newValue) {
            return new List<ActionItem>();
        }

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;


        #endregion

        #region ICloneable implementation

        /// <summary>
        /// Each call creates a new MappingContext, so no mapping state is shared between separate
        /// clones.
        /// </summary>
        public virtual object Clone() {
            return new MappingContext().Clone(this);
        }
        #endregion

        #region Validace a serializace
        /// <summary>
        /// The messages come back grouped by child in the order vrac, autor, vrav, which differs
        /// from the field order. A null context is passed down to every child unchanged.
        /// </summary>
        public virtual List<string> ValidateAndRepair(ISerializationContext context = null) {
            var result = new[] { new NestedModelValidator<_vracType>(x => this._vrac).ValidateAndRepair(x => x.ValidateAndRepair(context), context),
                new NestedModelValidator<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(x => this._autor).ValidateAndRepair(x => x.ValidateAndRepair(context), context),
                new NestedModelValidator<_vravType>(x => this._vrav).ValidateAndRepair(x => x.ValidateAndRepair(context), context) }.SelectMany(r => r).ToList();
            return result;
        }

        /// <summary>
        /// The same maxElements limit, 1000 by default, and the same context go to every child. The
        /// result is one flat list in the order vrac, autor, vrav.
        /// </summary>
        public virtual List<string> ValidateAndRepairCollectionItems(int maxElements = 1000, ISerializationContext context = null) {
            var result = new[] { new NestedModelValidator<_vracType>(x => this._vrac).ValidateAndRepairCollectionItems(x => x.ValidateAndRepairCollectionItems(maxElements, context), maxElements, context),
                new NestedModelValidator<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(x => this._autor).ValidateAndRepairCollectionItems(x => x.ValidateAndRepairCollectionItems(maxElements, context), maxElements, context),
                new NestedModelValidator<_vravType>(x => this._vrav).ValidateAndRepairCollectionItems(x => x.ValidateAndRepairCollectionItems(maxElements, context), maxElements, context) }.SelectMany(r => r).ToList();
            return result;
        }

        /// <summary>
        /// The opening tag comes first and the closing tag last, with the children between them in
        /// field order. Every child is written in the same nspace that the caller passes in.
        /// </summary>
        public virtual void WriteXml(System.IO.StreamWriter writer, string element = null, string nspace = null) {
            WriteOpeningTags(element, nspace, writer);
            _autor.WriteXml(writer, "autor", nspace);
            _vrav.WriteXml(writer, "vrav", nspace);
            _vrac.WriteXml(writer, "vrac", nspace);
            WriteClosingTag(element, writer);
        }
        #endregion
    }
}
