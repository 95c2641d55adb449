/*
 * Writes one nrnarType report to an XmlWriter. Serialize first writes a long run of scalar fields
 * as attributes of the element that is currently open. It then writes each non-null repeated
 * collection as a run of child elements in the ds_idu_nrnar namespace, and each item writes its
 * own content through INativeSerializable. SerializeAsElement wraps that output in a start and end
 * tag named nrnarType. Serialize on its own therefore expects the caller to have opened an element
 * on the writer already. Neither method assigns any field of this object.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Numerics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;


/// <summary>
/// Třída nrnarType odpovídá typu nrnarType ze schématu ds_idu_nrnar.xsd.
/// Jedná se o kompletní hlášení NRN narození.
/// </summary>
    public partial class nrnarType : System.Object, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrnarType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Metoda interface INativeSerializable, která zapíše atributy a
        /// opakované prvky třídy do xml writeru.
        /// </summary>
        /// <param name="xw">Xml writer</param>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // All attributes come first because an XmlWriter accepts attributes only while the
            // start tag is still open. Once a child element has been written, a further
            // WriteAttribute call on this element fails, so any new attribute belongs in this
            // block and not after the collection loops.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nzprava, "nzprava", "");
            // Fields wrapped in XmlConvertAtomic.ToString are turned into their text form before
            // writing, while the others, such as nzprava above, go to WriteAttribute unchanged. A
            // newly added field has to follow whichever of the two patterns its type requires.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ncispor), "ncispor", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ndvojcata), "ndvojcata", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ncetteh, "ncetteh", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.npord), "npord", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nrcd, "nrcd", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nrcm, "nrcm", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nrnaro), "nrnaro", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nbydlm, "nbydlm", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nobecm), "nobecm", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.norp, "norp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nstaobc, "nstaobc", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nstaobcmatka, "nstaobcmatka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nporod), "nporod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nzpusob), "nzpusob", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.npoloha, "npoloha", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nnar, "nnar", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nnarmatka), "nnarmatka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.njmenomatka, "njmenomatka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nprijmenimatka, "nprijmenimatka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nzemepobytmatka, "nzemepobytmatka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.npobytcrmatka, "npobytcrmatka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nvital, "nvital", "");
            // The order of these calls sets the order of attributes in the start tag. XML gives
            // attribute order no meaning, so rearranging these lines changes the text output but
            // not the information a reader gets.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.npohl, "npohl", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nhmot), "nhmot", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nobvod, "nobvod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ndelka), "ndelka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ngesta), "ngesta", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ngestadny), "ngestadny", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.npri, "npri", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nteplotap, "nteplotap", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ndnyupv), "ndnyupv", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ndnyniv), "ndnyniv", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ndnyatb), "ndnyatb", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ndnyo2), "ndnyo2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ndnyparnut), "ndnyparnut", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ndgop, "ndgop", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nvitak), "nvitak", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nsurfaktant), "nsurfaktant", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nsurfaktantcas, "nsurfaktantcas", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nsurfaktantpocet), "nsurfaktantpocet", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nairleaklecba), "nairleaklecba", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nvent36, "nvent36", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nbpdstupen), "nbpdstupen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nsluch, "nsluch", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nsluchmet, "nsluchmet", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nsluchvysl, "nsluchvysl", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nsluchprava, "nsluchprava", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nsluchleva, "nsluchleva", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nskrinnls, "nskrinnls", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nkatarakta, "nkatarakta", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.noxymetrie, "noxymetrie", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nsmascid, "nsmascid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nkycle, "nkycle", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nkoarktace, "nkoarktace", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nvv, "nvv", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nuko, "nuko", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nhmotp), "nhmotp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nhlava, "nhlava", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ndelkap), "ndelkap", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nventp), "nventp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nvyziv), "nvyziv", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nduvuk, "nduvuk", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nicoprel, "nicoprel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.npczprel, "npczprel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nprekladduvod), "nprekladduvod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.numrti), "numrti", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nprenatpece, "nprenatpece", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nantenmagn, "nantenmagn", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nantenster), "nantenster", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nrustrest, "nrustrest", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ndiabetes, "ndiabetes", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nhypertenze, "nhypertenze", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.npredcasduvod), "npredcasduvod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nzanet), "nzanet", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nintervence, "nintervence", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nivf, "nivf", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nfio, "nfio", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.npivhst), "npivhst", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nkranmorb), "nkranmorb", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nropstp), "nropstp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nropstl), "nropstl", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nplusd, "nplusd", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nsepsecasnaet), "nsepsecasnaet", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nsepsecasnaatb), "nsepsecasnaatb", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nsepsecasnatyp), "nsepsecasnatyp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nsepsepozdniet), "nsepsepozdniet", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nprodesbl, "nprodesbl", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nsepsepozdniatb), "nsepsepozdniatb", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nuac, "nuac", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nuacdny), "nuacdny", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nuvc, "nuvc", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.nuvcdny), "nuvcdny", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ncvk, "ncvk", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ncvkdny), "ncvkdny", "");
            // This is the last attribute written. Everything after it is element content, so the
            // first child element written below closes the start tag of the enclosing element.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ndghlavni, "ndghlavni", "");
			// A null collection is skipped without output, and an empty one produces nothing
			// either. Absent and empty repeated items therefore look the same in the XML.
			if (this.npecesal != null) {
                // Because the foreach names the item type explicitly, each item is cast to
                // polozkaCiselnikaType as it is read from the collection.
                foreach (polozkaCiselnikaType aItem in this.npecesal)
                {
    				// The nlecsal loop below assigns the same item type to INativeSerializable
    				// directly, so that conversion exists, and this as-cast yields the same
    				// reference for every item.
    				INativeSerializable item = aItem as INativeSerializable;
    				// Each item becomes one child element named after the collection and placed in
    				// the ds_idu_nrnar namespace, and the item writes its own attributes and
    				// content. For example, three entries in npecesal produce three sibling
    				// npecesal elements in list order.
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "npecesal", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			// The collection blocks run in a fixed sequence, and that sequence is the order of the
			// child elements in the output. All npecesal elements come first, then all nlecsal
			// elements, and so on, with no interleaving between groups.
			if (this.nlecsal != null) {
                foreach (polozkaCiselnikaType aItem in this.nlecsal)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nlecsal", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			// napgar holds nrn_apgarType items rather than polozkaCiselnikaType, but they take the
			// same INativeSerializable path. Nothing here depends on the item's concrete type
			// beyond the cast in the foreach header.
			if (this.napgar != null) {
                foreach (nrn_apgarType aItem in this.napgar)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "napgar", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nlecodd != null) {
                foreach (polozkaCiselnikaType aItem in this.nlecodd)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nlecodd", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nnem != null) {
                foreach (polozkaCiselnikaType aItem in this.nnem)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nnem", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nskrin != null) {
                foreach (polozkaCiselnikaType aItem in this.nskrin)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nskrin", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			// ndgvv and ndgvedlejsi carry polozkaCiselnikaDgType items. The type named in the
			// foreach header is applied as an explicit cast, so an item of an incompatible runtime
			// type would throw InvalidCastException during serialization.
			if (this.ndgvv != null) {
                foreach (polozkaCiselnikaDgType aItem in this.ndgvv)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "ndgvv", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.ndgvedlejsi != null) {
                foreach (polozkaCiselnikaDgType aItem in this.ndgvedlejsi)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "ndgvedlejsi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nintervencejaka != null) {
                foreach (polozkaCiselnikaType aItem in this.nintervencejaka)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nintervencejaka", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nkortikobpd != null) {
                foreach (polozkaCiselnikaType aItem in this.nkortikobpd)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nkortikobpd", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nhspdater != null) {
                foreach (polozkaCiselnikaType aItem in this.nhspdater)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nhspdater", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nhypotenzeter != null) {
                foreach (polozkaCiselnikaType aItem in this.nhypotenzeter)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nhypotenzeter", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nkomplgit != null) {
                foreach (polozkaCiselnikaType aItem in this.nkomplgit)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nkomplgit", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nnropter != null) {
                foreach (polozkaCiselnikaType aItem in this.nnropter)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nnropter", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			if (this.nsepsepozdnityp != null) {
                foreach (polozkaCiselnikaType aItem in this.nsepsepozdnityp)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nsepsepozdnityp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
			// nkrevder is the last group, so its elements end the content of the enclosing
			// element. A repeated field added after this block would appear after them in the
			// output.
			if (this.nkrevder != null) {
                foreach (polozkaCiselnikaType aItem in this.nkrevder)
                {
    				INativeSerializable item = aItem;
    				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "nkrevder", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
    			}
    		}
        }
        
        /// <summary>
        /// Writes the report as a complete element named nrnarType in the ds_idu_nrnar namespace,
        /// whereas Serialize writes only attributes and children. The method is virtual, so a
        /// subclass can replace the wrapping. Because it calls this.Serialize, an override of
        /// Serialize also changes what is written inside.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The element is opened before Serialize runs, which gives the attribute calls an open
            // start tag to write into.
            xw.WriteStartElement("nrnarType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrnar");
            this.Serialize(xw);
            // This closes the element opened above. If Serialize throws, this line is not reached
            // and the writer is left inside an unclosed nrnarType element.
            xw.WriteEndElement();
        }
    }
}
