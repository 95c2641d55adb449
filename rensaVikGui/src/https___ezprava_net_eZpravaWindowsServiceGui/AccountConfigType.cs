/*
 * Holds the settings of one mail-transfer account and moves them between XML, a form-bound object,
 * a display node tree and the AccountConfig type. Serialize writes the child elements in one fixed
 * order, and Deserialize matches each name once in that same order and drops whatever is left, so
 * the two methods must change together. Property setters notify only on real changes and make
 * nested settings point back here through __Parent. Validate runs per-field checks and then hands
 * the whole object to the context, while Rules holds the cross-field checks. The Test methods load
 * the certificate account and report success or failure in message boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;
using obvaRel.Controls;
using fenbeLix;
using obvaRel.Crypto;
using CYDEVEX;
using rensaVik;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Brush = System.Drawing.Brush;
using Brushes = System.Drawing.Brushes;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using FontFamily = System.Drawing.FontFamily;
using FontStyle = System.Drawing.FontStyle;
using Graphics = System.Drawing.Graphics;
using Pen = System.Drawing.Pen;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
  /// <summary>
  /// 
  /// Implements type AccountConfigType.
  ///  
  /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (208)
  /// 
  /// </summary>
  [GuiMarkup(Label = "AccountConfigType")]
  [Field(NodeUri = "https://belrolix.net/dorsaRel:AccountConfigType", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
  public class AccountConfigType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IHasRules, obvaRel.Controls.IControlTreeTransformer { 
    /// <summary>
    /// Raised from NotifyPropertyChanged by every property setter, and only when the assigned value
    /// differs from the stored one. __Parent is an auto-property and raises nothing. A form bound
    /// to this object therefore sees one event per real change and none when an equal value is
    /// assigned again.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Exceptions thrown by event subscribers are traced and swallowed so that a faulty handler
    /// cannot abort a property setter; the listener notification still runs afterwards.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "") {
      // The null test and the invocation sit together inside the try. A multicast delegate stops
      // at the first handler that throws, so subscribers after a throwing one are not reached for
      // that change. The exception itself goes to the trace and does not reach the setter.
      try { if ( PropertyChanged != null )  PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) ); }
      catch ( Exception ex ) { Trace.WriteLine( ex.ToString() ); }
      // This call is outside the try, so an exception raised on the listener path is not traced
      // here and propagates to whichever setter changed the value. It runs on every notification,
      // even when PropertyChanged has no subscribers.
      this.NotifyListener( new PropertyChangedEventArgs( propertyName ) );
    }

    /// <summary>
    /// The parameterless constructor creates an empty rule list and applies defaults. Deserialize
    /// relies on it so that omitted default-valued elements come back with their defaults.
    /// </summary>
    public AccountConfigType() {
      // The list is created before InitDefaults and assigned through the ForwardingRules setter,
      // so even a fresh object gets the ListChanged handler and a ForwardingRules notification.
      // Deserialize and CopyFrom later replace this list with a new one through the same setter.
      ForwardingRules = new BindingList<ForwardingRuleType>();
      // InitDefaults is virtual, so an override in a derived class runs here before the derived
      // constructor's own body. The bool constructor does not create the rule list, so an object
      // built that way has a null ForwardingRules until the caller assigns one.
      InitDefaults();
    }

    /// <summary>
    /// Defaults inited externally by INitDefaults
    /// </summary>
    public AccountConfigType( bool initDefaults ) { if ( initDefaults ) InitDefaults(); }

    /// <summary>
    /// These values must match the skip-if-default checks in Serialize and the Default attributes
    /// on the properties: 993 and 587 for the ports, 0 for the last UID, 100 messages per minute,
    /// 10 retries and 10000 ms between retries.
    /// </summary>
    public virtual void InitDefaults() {
      // Each default goes through its property setter, so on a new object every assignment whose
      // value differs from the field's zero state raises a change notification and calls the
      // listener. Calling InitDefaults again on a used object resets only the fields named here;
      // the folders, credentials and flags keep their current values.
      ImapPort = 993;
      // Assigning 0 on a new object raises nothing because the field is already 0, but a second
      // call resets a stored UID such as 4711 back to 0 with a notification.
      LastSeenUidInbox = 0;
      // The doubled backslash in the C# literal is one backslash in the pattern, so the regex is
      // \.(xml|pdf)$ and matches names ending in .xml or .pdf. For example report.pdf matches,
      // while report.pdf.txt and report.pdfx do not.
      IncomingFilter = "\\.(xml|pdf)$";
      SmtpPort = 587;
      SmtpRateLimitMessagesPerMinute = 100;
      B2bVzpMaxPocetOpakovaniVolani = 10;
      // The delay is in milliseconds, as the _ms suffix of the property states, so the default
      // pause between B2B calls is 10000 ms, which is 10 seconds.
      B2bVzpPockatPredOpakovanim_ms = 10000;
      // WatchDog is required by validation, so a fresh object gets an empty one; Deserialize
      // replaces it only if the element is present.
      WatchDog = new global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConfigType();
    }

    #region XML

    /// <summary>
    /// 
    /// This code implements low-level serialization.
    ///  
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (208)
    /// 
    /// </summary>
    public virtual void Serialize( XmlWriter xw ) {
      // Only the child elements are written; the enclosing start and end tags come from the caller
      // or from SerializeAsElement. The element order here is the order Deserialize tests the
      // names in, so a new field must be inserted at the same position in both methods or it will
      // be skipped on load.
      XmlUtil.WriteElement(xw, CertPath, "CertPath", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, CertPassword, "CertPassword", "https://belrolix.net/dorsaRel");
      // Folder paths are written exactly as held, without normalising. The optional folders, for
      // example IncomingFolderDs4, are passed to the writer in the same way as the required ones,
      // whether set or null.
      XmlUtil.WriteElement(xw, IncomingFolder, "IncomingFolder", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, IncomingFolderDs4, "IncomingFolderDs4", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, OutgoingFolder, "OutgoingFolder", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, ProcessedFolder, "ProcessedFolder", "https://belrolix.net/dorsaRel");
      // XmlConvert.ToString turns a bool into the lowercase forms true or false. Booleans have no
      // default comparison, so every flag is written on every save, including the ones that are
      // false.
      XmlUtil.WriteElement(xw, XmlConvert.ToString(DeleteProcessedFiles), "DeleteProcessedFiles", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, ErrorFolder, "ErrorFolder", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(VytvoritPodadresarOdchozi), "VytvoritPodadresarOdchozi", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(VytvoritPodadresarPrichozi), "VytvoritPodadresarPrichozi", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(VytvoritPodadresarPrichoziDleIc), "VytvoritPodadresarPrichoziDleIc", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(VytvoritPodadresarPrichoziDleTypu), "VytvoritPodadresarPrichoziDleTypu", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(VytvoritPodadresarPrichoziDlePodpisu), "VytvoritPodadresarPrichoziDlePodpisu", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(RozdelitDASTAOdchoziPoPacientech), "RozdelitDASTAOdchoziPoPacientech", "https://belrolix.net/dorsaRel");
      // The IMAP user, password and host are written even when DontUseImap is set, so switching
      // IMAP back on later finds the previous values still stored.
      XmlUtil.WriteElement(xw, ImapUsername, "ImapUsername", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, ImapPassword, "ImapPassword", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, ImapHost, "ImapHost", "https://belrolix.net/dorsaRel");
      // Values equal to the default are not written. On load the element is absent and the
      // constructor's InitDefaults supplies the same value, so the round trip keeps it. Changing a
      // default in InitDefaults without changing this comparison would silently change stored
      // configs.
      if (""+ImapPort != ""+993) XmlUtil.WriteElement(xw, XmlConvert.ToString(ImapPort), "ImapPort", "https://belrolix.net/dorsaRel");
      // Comparing the two strings gives the same answer as comparing the numbers. A
      // LastSeenUidInbox of -1 differs from 0 and is written as -1, while 0 is left out and comes
      // back as 0 from InitDefaults on load.
      if (""+LastSeenUidInbox != ""+0) XmlUtil.WriteElement(xw, XmlConvert.ToString(LastSeenUidInbox), "LastSeenUidInbox", "https://belrolix.net/dorsaRel");
      // A null expunge age produces a null value for the element; otherwise the day count is
      // written as an XML integer.
      XmlUtil.WriteElement(xw, ExpungeMessagesOlderThan_days.HasValue ? XmlConvert.ToString(ExpungeMessagesOlderThan_days.Value) : null, "ExpungeMessagesOlderThan_days", "https://belrolix.net/dorsaRel");
      // DontUseImap sits between the expunge age and the attachment filter, and Deserialize tests
      // for it at exactly that position.
      XmlUtil.WriteElement(xw, XmlConvert.ToString(DontUseImap), "DontUseImap", "https://belrolix.net/dorsaRel");
      // Null is treated as empty here, so a null filter is written as an empty element while the
      // default pattern is omitted. Reading an absent element yields the default pattern, not
      // null.
      if ((IncomingFilter??"") != "\\.(xml|pdf)$") XmlUtil.WriteElement(xw, IncomingFilter, "IncomingFilter", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(SenderIcpMustMatch), "SenderIcpMustMatch", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, SmtpUsername, "SmtpUsername", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, SmtpPassword, "SmtpPassword", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, SmtpHost, "SmtpHost", "https://belrolix.net/dorsaRel");
      // A port of 587 is left out. Any other value, for example 465, is written as an XML integer
      // and read back with XmlConvert.ToUInt16 in Deserialize.
      if (""+SmtpPort != ""+587) XmlUtil.WriteElement(xw, XmlConvert.ToString(SmtpPort), "SmtpPort", "https://belrolix.net/dorsaRel");
      // A rate limit of 0 differs from the default 100, so it is written as 0 and survives the
      // round trip instead of being replaced by 100 when the file is loaded.
      if (""+SmtpRateLimitMessagesPerMinute != ""+100) XmlUtil.WriteElement(xw, XmlConvert.ToString(SmtpRateLimitMessagesPerMinute), "SmtpRateLimitMessagesPerMinute", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(NajitRegistrujicihoLekareB2BVZPDastaOdchozi), "NajitRegistrujicihoLekareB2BVZPDastaOdchozi", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(OdeslatKopiiRegistrujicimuGynekologovi), "OdeslatKopiiRegistrujicimuGynekologovi", "https://belrolix.net/dorsaRel");
      // Thumbprints and the ICP filter are plain strings with no default value, so they are passed
      // to the writer whether set or not.
      XmlUtil.WriteElement(xw, B2bVzpCertThumbprint, "B2bVzpCertThumbprint", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, B2bVzpZastupneIcp, "B2bVzpZastupneIcp", "https://belrolix.net/dorsaRel");
      // A retry limit of 10 is omitted; any other value, for example 3, is written as 3 and
      // restored by XmlConvert.ToInt32 on load.
      if (""+B2bVzpMaxPocetOpakovaniVolani != ""+10) XmlUtil.WriteElement(xw, XmlConvert.ToString(B2bVzpMaxPocetOpakovaniVolani), "B2bVzpMaxPocetOpakovaniVolani", "https://belrolix.net/dorsaRel");
      // Same pattern for the retry delay: 10000 is omitted and comes back from InitDefaults, while
      // for example 2500 is written and read back as 2500.
      if (""+B2bVzpPockatPredOpakovanim_ms != ""+10000) XmlUtil.WriteElement(xw, XmlConvert.ToString(B2bVzpPockatPredOpakovanim_ms), "B2bVzpPockatPredOpakovanim_ms", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(PriOdesilaniPrevestExterniPrilohuNaInterni), "PriOdesilaniPrevestExterniPrilohuNaInterni", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, SigningCertThumbprint, "SigningCertThumbprint", "https://belrolix.net/dorsaRel");
      XmlUtil.WriteElement(xw, XmlConvert.ToString(PodepsatOdchoziDastaSouborSVlozenymPdf), "PodepsatOdchoziDastaSouborSVlozenymPdf", "https://belrolix.net/dorsaRel");
      // TimestampingSettings comes after the last scalar flag and before the rules. Deserialize
      // looks for it only at this point, so moving it in one method but not the other would make a
      // saved value vanish on the next load.
      XmlUtil.WriteSerializableElement(xw, TimestampingSettings, "TimestampingSettings", "https://belrolix.net/dorsaRel");
      // Each rule is written as its own repeated ForwardingRules element; Deserialize reads them
      // back with a loop that stops at the first element of another name, so they must stay
      // contiguous and sit between TimestampingSettings and WatchDog.
      if (ForwardingRules != null)
        foreach (INativeSerializable __objForwardingRules in ForwardingRules)
          XmlUtil.WriteSerializableElement(xw, __objForwardingRules, "ForwardingRules", "https://belrolix.net/dorsaRel");
      // WatchDog is the last child. Deserialize tests for it right after the rule loop, so
      // anything written after it would fall into the skip loop and be dropped on load.
      XmlUtil.WriteSerializableElement(xw, WatchDog, "WatchDog", "https://belrolix.net/dorsaRel");
    }

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (208)
    /// 
    /// </summary>
    public virtual void SerializeAsElement( XmlWriter xw ) {
      // The wrapper element carries the type name and the schema namespace; CanDeserialize on the
      // reading side checks exactly this name and namespace together with the Element node type.
      xw.WriteStartElement("AccountConfigType", "https://belrolix.net/dorsaRel");
      // Serialize is virtual, so a derived type's override writes its content inside this same
      // wrapper element.
      this.Serialize( xw );
      xw.WriteEndElement();
    }

    /// <summary>
    /// 
    /// This code implements low-level deserialization.
    ///  
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (208)
    /// 
    /// </summary>
    public static AccountConfigType Deserialize( XmlReaderEx xr ) {			
      // The parameterless constructor runs InitDefaults, so any element the chain below does not
      // find keeps its default. For example a file without SmtpPort yields 587, and one without
      // WatchDog yields the empty WatchDog object.
      AccountConfigType o = new global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.AccountConfigType();
      // Contents follow?
      if ( !xr.IsEmptyElement ) {
        // The depth of the start element is remembered so the skip loop below can stop exactly at
        // this element's end tag, even if nested unknown content is present.
        int start = xr.Depth;
        // ObjectParsingStart is called in both branches and ObjectParsingEnd after them, so each
        // object read is bracketed by one start and one end call on the reader.
        xr.ObjectParsingStart( o );
        xr.Read(); // Move over the start node 

        // Iterate through child nodes
        if (xr.IsElement("CertPath", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.CertPath = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 208);
        // The trailing arguments passed to Try are the same schema location and number that the
        // property's summary names, so each read carries the position of its own field.
        if (xr.IsElement("CertPassword", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.CertPassword = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 221);
        if (xr.IsElement("IncomingFolder", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.IncomingFolder = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 232);
        if (xr.IsElement("IncomingFolderDs4", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.IncomingFolderDs4 = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 244);
        if (xr.IsElement("OutgoingFolder", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.OutgoingFolder = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 256);
        if (xr.IsElement("ProcessedFolder", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.ProcessedFolder = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 268);
        // ReadElementContentAsBoolean accepts the XML boolean forms true, false, 1 and 0, which
        // covers the lowercase text that XmlConvert writes in Serialize.
        if (xr.IsElement("DeleteProcessedFiles", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.DeleteProcessedFiles = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 280);
        if (xr.IsElement("ErrorFolder", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.ErrorFolder = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 291);
        if (xr.IsElement("VytvoritPodadresarOdchozi", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.VytvoritPodadresarOdchozi = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 303);
        if (xr.IsElement("VytvoritPodadresarPrichozi", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.VytvoritPodadresarPrichozi = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 314);
        if (xr.IsElement("VytvoritPodadresarPrichoziDleIc", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.VytvoritPodadresarPrichoziDleIc = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 325);
        if (xr.IsElement("VytvoritPodadresarPrichoziDleTypu", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.VytvoritPodadresarPrichoziDleTypu = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 336);
        if (xr.IsElement("VytvoritPodadresarPrichoziDlePodpisu", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.VytvoritPodadresarPrichoziDlePodpisu = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 347);
        if (xr.IsElement("RozdelitDASTAOdchoziPoPacientech", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.RozdelitDASTAOdchoziPoPacientech = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 358);
        // String fields that are absent stay null, because InitDefaults sets IncomingFilter as its
        // only string. A file without ImapHost therefore loads with a null host and later fails
        // the Required check in ValidateImapHost.
        if (xr.IsElement("ImapUsername", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.ImapUsername = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 368);
        if (xr.IsElement("ImapPassword", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.ImapPassword = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 379);
        if (xr.IsElement("ImapHost", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.ImapHost = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 391);
        // Numbers are read as text and converted with XmlConvert. ToUInt16 throws for values
        // outside 0 to 65535, for example 70000 or -1, and that conversion runs inside the lambda
        // passed to Try.
        if (xr.IsElement("ImapPort", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.ImapPort = XmlConvert.ToUInt16(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 402);
        // ToInt32 accepts negative numbers, so a stored -1 reads back as -1, the value the field's
        // description gives its own meaning.
        if (xr.IsElement("LastSeenUidInbox", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.LastSeenUidInbox = XmlConvert.ToInt32(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 413);
        // InitDefaults does not set the expunge age, so when this element is absent the property
        // stays null, and a present value such as 30 becomes a nullable 30.
        if (xr.IsElement("ExpungeMessagesOlderThan_days", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.ExpungeMessagesOlderThan_days = XmlConvert.ToInt32(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 424);
        if (xr.IsElement("DontUseImap", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.DontUseImap = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 435);
        // A present but empty IncomingFilter element reads as an empty string, not as the default
        // pattern, so an empty filter stays empty after a save and load.
        if (xr.IsElement("IncomingFilter", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.IncomingFilter = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 446);
        if (xr.IsElement("SenderIcpMustMatch", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.SenderIcpMustMatch = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 457);
        if (xr.IsElement("SmtpUsername", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.SmtpUsername = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 468);
        if (xr.IsElement("SmtpPassword", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.SmtpPassword = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 479);
        if (xr.IsElement("SmtpHost", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.SmtpHost = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 491);
        // Same conversion as ImapPort: any value from 0 to 65535 is accepted, and values outside
        // that range make the conversion throw.
        if (xr.IsElement("SmtpPort", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.SmtpPort = XmlConvert.ToUInt16(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 502);
        // ToInt32 accepts negative values, for example -5, and neither loading nor
        // ValidateSmtpRateLimitMessagesPerMinute rejects them.
        if (xr.IsElement("SmtpRateLimitMessagesPerMinute", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.SmtpRateLimitMessagesPerMinute = XmlConvert.ToInt32(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 513);
        if (xr.IsElement("NajitRegistrujicihoLekareB2BVZPDastaOdchozi", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.NajitRegistrujicihoLekareB2BVZPDastaOdchozi = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 524);
        if (xr.IsElement("OdeslatKopiiRegistrujicimuGynekologovi", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.OdeslatKopiiRegistrujicimuGynekologovi = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 535);
        if (xr.IsElement("B2bVzpCertThumbprint", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.B2bVzpCertThumbprint = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 546);
        if (xr.IsElement("B2bVzpZastupneIcp", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.B2bVzpZastupneIcp = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 557);
        if (xr.IsElement("B2bVzpMaxPocetOpakovaniVolani", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.B2bVzpMaxPocetOpakovaniVolani = XmlConvert.ToInt32(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 568);
        if (xr.IsElement("B2bVzpPockatPredOpakovanim_ms", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.B2bVzpPockatPredOpakovanim_ms = XmlConvert.ToInt32(xr.ReadElementContentAsString()), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 579);
        if (xr.IsElement("PriOdesilaniPrevestExterniPrilohuNaInterni", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.PriOdesilaniPrevestExterniPrilohuNaInterni = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 590);
        if (xr.IsElement("SigningCertThumbprint", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.SigningCertThumbprint = xr.ReadElementContentAsString(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 601);
        if (xr.IsElement("PodepsatOdchoziDastaSouborSVlozenymPdf", "https://belrolix.net/dorsaRel") && !xr.SkipNill()) xr.Try(()=> o.PodepsatOdchoziDastaSouborSVlozenymPdf = xr.ReadElementContentAsBoolean(), "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 612);
        // CanDeserialize is checked first, so the nested Deserialize is called only when the
        // reader sits on a TimestampingSettings start element. Otherwise the property keeps its
        // constructor value, which is null because InitDefaults does not create one.
        if (TimestampingSettingsType.CanDeserialize(xr, "TimestampingSettings", "https://belrolix.net/dorsaRel"))
          o.TimestampingSettings =  TimestampingSettingsType.Deserialize( xr );
        // The list is always replaced, even when no rules are present, so a deserialized object
        // ends with an empty list, never null and never holding the rules created by the
        // constructor.
        BindingList<ForwardingRuleType> __listForwardingRules = new BindingList<ForwardingRuleType>();
        // The loop ends at the first node that is not a ForwardingRules element in the schema
        // namespace. It relies on each ForwardingRuleType.Deserialize leaving the reader on the
        // next sibling, as this class's Deserialize does with its final Read.
        while ( ForwardingRuleType.CanDeserialize(xr, "ForwardingRules", "https://belrolix.net/dorsaRel") ) {
          __listForwardingRules.Add(ForwardingRuleType.Deserialize(xr));
        }
        o.ForwardingRules =  __listForwardingRules;
        // An absent WatchDog element leaves the empty WatchDogConfigType from InitDefaults in
        // place, so such a file still passes the Required check in ValidateWatchDog.
        if (WatchDogConfigType.CanDeserialize(xr, "WatchDog", "https://belrolix.net/dorsaRel"))
          o.WatchDog =  WatchDogConfigType.Deserialize( xr );
        // Any child the fixed sequence above did not consume ends the ordered matching; the loop
        // skips everything up to the closing tag at the starting depth, so unknown or out-of-order
        // elements are dropped silently instead of failing the load.
        if (xr.NodeType != XmlNodeType.EndElement) {
          // Move over the whole content
          while ( xr.Read() && xr.Depth != start ) {}
        }
      }
      else 
        xr.ObjectParsingStart( o );
      // Both branches end here: for an empty element this steps over the self-closing tag,
      // otherwise over the end tag, leaving the reader on the next sibling for the caller.
      xr.Read(); 
      // ObjectParsingEnd receives the fully read object after the reader has already moved past
      // the element's end tag.
      xr.ObjectParsingEnd( o );
      // Setting properties in the chain above also raised change notifications on the new object;
      // nothing has subscribed to PropertyChanged at that point unless an event hook in the reader
      // did so.
      return o;
    }

    public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns ) {
      // All three conditions must hold, so an end tag with the same name, or an element with the
      // same name in another namespace, is not accepted.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    #endregion XML

    #region VALIDATION

    /// <summary>
    /// 
    /// Implements validation.
    ///  
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (208)
    /// 
    /// </summary>
    public virtual void Validate( ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
      // OnBeforeValidate and the final ctx.Validate run only for the outermost call; a derived
      // type calling this base method passes true so the context hooks are not doubled.
      if ( !calledFromDerived ) ctx.OnBeforeValidate(this, path, anonymous);
      // Field checks run in schema order and never stop early: each adds its own violation to ctx
      // and the next check still runs, so a single call can report many problems at once.
      ValidateCertPath(ctx, path);
      ValidateCertPassword(ctx, path);
      ValidateIncomingFolder(ctx, path);
      ValidateIncomingFolderDs4(ctx, path);
      ValidateOutgoingFolder(ctx, path);
      ValidateProcessedFolder(ctx, path);
      ValidateDeleteProcessedFiles(ctx, path);
      ValidateErrorFolder(ctx, path);
      ValidateVytvoritPodadresarOdchozi(ctx, path);
      ValidateVytvoritPodadresarPrichozi(ctx, path);
      ValidateVytvoritPodadresarPrichoziDleIc(ctx, path);
      ValidateVytvoritPodadresarPrichoziDleTypu(ctx, path);
      ValidateVytvoritPodadresarPrichoziDlePodpisu(ctx, path);
      ValidateRozdelitDASTAOdchoziPoPacientech(ctx, path);
      ValidateImapUsername(ctx, path);
      ValidateImapPassword(ctx, path);
      ValidateImapHost(ctx, path);
      ValidateImapPort(ctx, path);
      ValidateLastSeenUidInbox(ctx, path);
      ValidateExpungeMessagesOlderThan_days(ctx, path);
      ValidateDontUseImap(ctx, path);
      ValidateIncomingFilter(ctx, path);
      ValidateSenderIcpMustMatch(ctx, path);
      ValidateSmtpUsername(ctx, path);
      ValidateSmtpPassword(ctx, path);
      ValidateSmtpHost(ctx, path);
      ValidateSmtpPort(ctx, path);
      ValidateSmtpRateLimitMessagesPerMinute(ctx, path);
      ValidateNajitRegistrujicihoLekareB2BVZPDastaOdchozi(ctx, path);
      ValidateOdeslatKopiiRegistrujicimuGynekologovi(ctx, path);
      ValidateB2bVzpCertThumbprint(ctx, path);
      ValidateB2bVzpZastupneIcp(ctx, path);
      ValidateB2bVzpMaxPocetOpakovaniVolani(ctx, path);
      ValidateB2bVzpPockatPredOpakovanim_ms(ctx, path);
      ValidatePriOdesilaniPrevestExterniPrilohuNaInterni(ctx, path);
      ValidateSigningCertThumbprint(ctx, path);
      ValidatePodepsatOdchoziDastaSouborSVlozenymPdf(ctx, path);
      // Nested objects validate through their own Validate with calledFromDerived false, so each
      // gets its own OnBeforeValidate and type-level pass under its own path.
      ValidateTimestampingSettings(ctx, path);
      ValidateForwardingRules(ctx, path);
      // WatchDog is the only nested object that is required; TimestampingSettings and the rule
      // list are only checked when present.
      ValidateWatchDog(ctx, path);
      // Runs after every field-level check, so type-level rules see the whole object after all
      // per-field violations have been recorded.
      if ( !calledFromDerived ) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Field paths are built as the given path plus a slash plus the qualified name. With a null
    /// path the result starts with a slash, so a top-level call reports CertPath under a path
    /// beginning with a slash.
    /// </summary>
    public void ValidateCertPath( ValidationContext ctx, string path = null ) {
      if (CertPath != null) {
        // Existence of the file and the second check are only applied when a path is set; a null
        // path is instead reported as a missing required value.
        ctx.ValidateRule<String>( DefaultRules.RuleFileExists, "" + path + "/Q{https://belrolix.net/dorsaRel}CertPath" + "", CertPath );
        ctx.Validate( "123", CertPath, "" + path + "/Q{https://belrolix.net/dorsaRel}CertPath" + "", false );
      }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}CertPath" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=208});
    }

    /// <summary>
    /// Only presence is checked; an empty password string passes this check, as it does for every
    /// other required string field in this class.
    /// </summary>
    public void ValidateCertPassword( ValidationContext ctx, string path = null ) {
      if (CertPassword != null) {
      }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}CertPassword" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=221});
    }

    /// <summary>
    /// IncomingFolder is required and, when set, must pass the directory-exists rule; a value made
    /// only of spaces is not null, so it reaches the existence rule rather than the Required
    /// violation.
    /// </summary>
    public void ValidateIncomingFolder( ValidationContext ctx, string path = null ) {
      if (IncomingFolder != null) {
        ctx.ValidateRule<String>( DefaultRules.RuleDirectoryExists, "" + path + "/Q{https://belrolix.net/dorsaRel}IncomingFolder" + "", IncomingFolder );
        }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}IncomingFolder" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=232});
    }

    public void ValidateIncomingFolderDs4( ValidationContext ctx, string path = null ) {
      if (IncomingFolderDs4 != null) {
        // The DS4 folder is optional; when null, the help text says DASTA4 files go to the
        // incoming folder, so only a set value must exist as a directory.
        ctx.ValidateRule<String>( DefaultRules.RuleDirectoryExists, "" + path + "/Q{https://belrolix.net/dorsaRel}IncomingFolderDs4" + "", IncomingFolderDs4 );
      }
    }

    /// <summary>
    /// The outgoing folder follows the same pattern as the incoming one;
    /// GenerovatTestovacíZprávu_partial runs this check alone before writing its test file there.
    /// </summary>
    public void ValidateOutgoingFolder( ValidationContext ctx, string path = null ) {
      if (OutgoingFolder != null) {
        ctx.ValidateRule<String>( DefaultRules.RuleDirectoryExists, "" + path + "/Q{https://belrolix.net/dorsaRel}OutgoingFolder" + "", OutgoingFolder );
        }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}OutgoingFolder" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=256});
    }

    public void ValidateProcessedFolder( ValidationContext ctx, string path = null ) {
      // Processed and error folders are optional; only a given path is required to exist.
      if (ProcessedFolder != null) {
        ctx.ValidateRule<String>( DefaultRules.RuleDirectoryExists, "" + path + "/Q{https://belrolix.net/dorsaRel}ProcessedFolder" + "", ProcessedFolder );
      }
    }

    /// <summary>
    /// Empty: a bool always holds either value, so there is nothing to require or range-check.
    /// </summary>
    public void ValidateDeleteProcessedFiles( ValidationContext ctx, string path = null ) {
    }

    public void ValidateErrorFolder( ValidationContext ctx, string path = null ) {
      if (ErrorFolder != null) {
        ctx.ValidateRule<String>( DefaultRules.RuleDirectoryExists, "" + path + "/Q{https://belrolix.net/dorsaRel}ErrorFolder" + "", ErrorFolder );
      }
    }

    /// <summary>
    /// Like the other flag checks in this group, this method is empty and any value of the bool is
    /// accepted.
    /// </summary>
    public void ValidateVytvoritPodadresarOdchozi( ValidationContext ctx, string path = null ) {
    }

    public void ValidateVytvoritPodadresarPrichozi( ValidationContext ctx, string path = null ) {
    }

    public void ValidateVytvoritPodadresarPrichoziDleIc( ValidationContext ctx, string path = null ) {
    }

    public void ValidateVytvoritPodadresarPrichoziDleTypu( ValidationContext ctx, string path = null ) {
    }

    public void ValidateVytvoritPodadresarPrichoziDlePodpisu( ValidationContext ctx, string path = null ) {
    }

    public void ValidateRozdelitDASTAOdchoziPoPacientech( ValidationContext ctx, string path = null ) {
    }

    /// <summary>
    /// The check does not look at DontUseImap, so an IMAP user name is required even for an account
    /// that only sends.
    /// </summary>
    public void ValidateImapUsername( ValidationContext ctx, string path = null ) {
      if (ImapUsername != null) {
      }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}ImapUsername" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=368});
    }

    public void ValidateImapPassword( ValidationContext ctx, string path = null ) {
      if (ImapPassword != null) {
      }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}ImapPassword" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=379});
    }

    public void ValidateImapHost( ValidationContext ctx, string path = null ) {
      if (ImapHost != null) {
      }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}ImapHost" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=391});
    }

    /// <summary>
    /// No range check is done; the ushort type already bounds the port to 0 through 65535, so 0 is
    /// accepted here.
    /// </summary>
    public void ValidateImapPort( ValidationContext ctx, string path = null ) {
    }

    public void ValidateLastSeenUidInbox( ValidationContext ctx, string path = null ) {
    }

    /// <summary>
    /// The null test has an empty body, so any day count, including 0 or a negative number, passes.
    /// </summary>
    public void ValidateExpungeMessagesOlderThan_days( ValidationContext ctx, string path = null ) {
      if (ExpungeMessagesOlderThan_days != null) {
      }
    }

    public void ValidateDontUseImap( ValidationContext ctx, string path = null ) {
    }

    /// <summary>
    /// The regex syntax of the filter is checked by the Rules list, not here, so this method
    /// accepts any string.
    /// </summary>
    public void ValidateIncomingFilter( ValidationContext ctx, string path = null ) {
      if (IncomingFilter != null) {
      }
    }

    public void ValidateSenderIcpMustMatch( ValidationContext ctx, string path = null ) {
    }

    /// <summary>
    /// The SMTP user and password are optional and their checks are empty, so null or empty
    /// credentials pass validation.
    /// </summary>
    public void ValidateSmtpUsername( ValidationContext ctx, string path = null ) {
      if (SmtpUsername != null) {
      }
    }

    public void ValidateSmtpPassword( ValidationContext ctx, string path = null ) {
      if (SmtpPassword != null) {
      }
    }

    /// <summary>
    /// SmtpHost is required while the SMTP user and password are not, so as far as validation goes
    /// an account may send without SMTP credentials.
    /// </summary>
    public void ValidateSmtpHost( ValidationContext ctx, string path = null ) {
      if (SmtpHost != null) {
      }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}SmtpHost" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=491});
    }

    public void ValidateSmtpPort( ValidationContext ctx, string path = null ) {
    }

    /// <summary>
    /// Any int passes, including negative values; only the property description gives 0 a meaning.
    /// </summary>
    public void ValidateSmtpRateLimitMessagesPerMinute( ValidationContext ctx, string path = null ) {
    }

    public void ValidateNajitRegistrujicihoLekareB2BVZPDastaOdchozi( ValidationContext ctx, string path = null ) {
			// The rule reports its violation on the checkbox's own path, so the message appears
			// next to that field rather than next to the certificate field.
			ValidateNajitRegistrujicihoLekareB2BVZPDastaOdchoziPartial( ctx, "" + path + "/Q{https://belrolix.net/dorsaRel}NajitRegistrujicihoLekareB2BVZPDastaOdchozi" + "" );
    }

    public void ValidateOdeslatKopiiRegistrujicimuGynekologovi( ValidationContext ctx, string path = null ) {
    }

    /// <summary>
    /// The thumbprint format is not checked here. Whether it must be set depends on the B2B options
    /// and is checked by ValidateNajitRegistrujicihoLekareB2BVZPDastaOdchoziPartial and the Rules
    /// list.
    /// </summary>
    public void ValidateB2bVzpCertThumbprint( ValidationContext ctx, string path = null ) {
      if (B2bVzpCertThumbprint != null) {
      }
    }

    /// <summary>
    /// The ICP filter is a regular expression whose syntax is compiled and checked in Rules; here
    /// any string passes.
    /// </summary>
    public void ValidateB2bVzpZastupneIcp( ValidationContext ctx, string path = null ) {
      if (B2bVzpZastupneIcp != null) {
      }
    }

    public void ValidateB2bVzpMaxPocetOpakovaniVolani( ValidationContext ctx, string path = null ) {
    }

    public void ValidateB2bVzpPockatPredOpakovanim_ms( ValidationContext ctx, string path = null ) {
    }

    public void ValidatePriOdesilaniPrevestExterniPrilohuNaInterni( ValidationContext ctx, string path = null ) {
    }

    /// <summary>
    /// A set signing thumbprint is not checked here; TestSigningCert looks it up in the current
    /// user's store on demand.
    /// </summary>
    public void ValidateSigningCertThumbprint( ValidationContext ctx, string path = null ) {
      if (SigningCertThumbprint != null) {
      }
    }

    public void ValidatePodepsatOdchoziDastaSouborSVlozenymPdf( ValidationContext ctx, string path = null ) {
    }

    public void ValidateTimestampingSettings( ValidationContext ctx, string path = null ) {
      if (this.TimestampingSettings != null) {
        // Unlike the field paths, the nested path gets a slash only when path is set, so with a
        // null path it starts directly with the qualified TimestampingSettings name.
        this.TimestampingSettings.Validate( ctx, ( path == null ? "" : path + "/" ) + "Q{https://belrolix.net/dorsaRel}TimestampingSettings", false, false, 0);
        }
    }

    public void ValidateForwardingRules( ValidationContext ctx, string path = null ) {
      // Rules are validated with one-based positions in the path, for example the second rule is
      // reported as ForwardingRules[2], while the index argument passed along is zero-based.
      if ( ForwardingRules != null && ForwardingRules.Count() > 0 ) {
        int __inst_ForwardingRules = 0;
        // Each rule validates with calledFromDerived false, so every rule gets its own
        // OnBeforeValidate and type-level pass under its numbered path.
        foreach (IValidatable __ForwardingRules in ForwardingRules)
          __ForwardingRules.Validate(ctx, "" + ( path == null ? "" : path + "/" ) + "Q{https://belrolix.net/dorsaRel}ForwardingRules" + "[" + (__inst_ForwardingRules+1) + "]", false, false, __inst_ForwardingRules++);
      }			
    }

    public void ValidateWatchDog( ValidationContext ctx, string path = null ) {
      if (WatchDog != null) {
        // With a null path the WatchDog path starts directly with its qualified name, whereas
        // ValidateCertPath puts a slash in front; callers matching violation paths must expect
        // both forms.
        WatchDog.Validate( ctx, ( path == null ? "" : path + "/" ) + "Q{https://belrolix.net/dorsaRel}WatchDog", false, false, 0);
        }
      else 
        ctx.AddViolation( new SchemaViolation( "" + path + "/Q{https://belrolix.net/dorsaRel}WatchDog" + "", "Required", null, null, null) {XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr=644});
    }

    #endregion VALIDATION

    #region PROPERTIES

    /// <summary>
    /// Backing fields are protected, so a derived class can assign them directly, which skips the
    /// equality test and the change notification.
    /// </summary>
    protected string _CertPath;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (208)
    /// 
    /// </summary>
    [Field(Label="Certifikát", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:CertPath", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Certifikát" )]
    public string CertPath { 
      get { return _CertPath; }
      // String != compares by value, so assigning an equal string from a different instance raises
      // no notification, while changing null to an empty string does.
      set { if ( value != _CertPath ) { _CertPath = value; NotifyPropertyChanged("CertPath"); } }  
    }

    protected string _CertPassword;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (221)
    /// 
    /// </summary>
    [Field(Label="Heslo", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:CertPassword", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Heslo" )]
    public string CertPassword { 
      get { return _CertPassword; }
      set { if ( value != _CertPassword ) { _CertPassword = value; NotifyPropertyChanged("CertPassword"); } }  
    }

    protected string _IncomingFolder;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (232)
    /// 
    /// </summary>
    [Field(Label="Příchozí", Description="Adresář do nějž jsou ukládány příchozí soubory.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:IncomingFolder", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Příchozí" )]
    public string IncomingFolder { 
      get { return _IncomingFolder; }
      set { if ( value != _IncomingFolder ) { _IncomingFolder = value; NotifyPropertyChanged("IncomingFolder"); } }  
    }

    protected string _IncomingFolderDs4;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (244)
    /// 
    /// </summary>
    [Field(Label="Příchozí DS4", Description="Adresář do nějž jsou ukládány příchozí soubory ve formátu DASTA4. Pokud adresář není nastaven, tak jsou soubory ukládány do adresáře 'Příchozí'.", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:IncomingFolderDs4", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Příchozí DS4" )]
    public string IncomingFolderDs4 { 
      get { return _IncomingFolderDs4; }
      set { if ( value != _IncomingFolderDs4 ) { _IncomingFolderDs4 = value; NotifyPropertyChanged("IncomingFolderDs4"); } }  
    }

    protected string _OutgoingFolder;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (256)
    /// 
    /// </summary>
    [Field(Label="K odeslání", Description="Umístěním DASTA souboru do tohoto adresáře dojde k jeho odeslání.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:OutgoingFolder", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "K odeslání" )]
    public string OutgoingFolder { 
      get { return _OutgoingFolder; }
      set { if ( value != _OutgoingFolder ) { _OutgoingFolder = value; NotifyPropertyChanged("OutgoingFolder"); } }  
    }

    protected string _ProcessedFolder;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (268)
    /// 
    /// </summary>
    [Field(Label="Odesláno", Description="V tomto adresáři se nachází úspěšně odeslané soubory. Není-li nastaveno, vytvoří se podsložka 'zpracovano' v adresáři 'K odeslání'.", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:ProcessedFolder", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Odesláno" )]
    public string ProcessedFolder { 
      get { return _ProcessedFolder; }
      set { if ( value != _ProcessedFolder ) { _ProcessedFolder = value; NotifyPropertyChanged("ProcessedFolder"); } }  
    }

    /// <summary>
    /// Bool fields start as false and InitDefaults does not set them, so a new account has every
    /// option switched off.
    /// </summary>
    protected bool _DeleteProcessedFiles;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (280)
    /// 
    /// </summary>
    [Field(Label="Mazat úspěšně zpracované soubory", Description="Pokud je soubor úspěšně zpracován, pak bude smazán (nebude přemístěn do složky 'Odesláno').", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:DeleteProcessedFiles", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Mazat úspěšně zpracované soubory" )]
    public bool DeleteProcessedFiles { 
      get { return _DeleteProcessedFiles; }
      set { if ( value != _DeleteProcessedFiles ) { _DeleteProcessedFiles = value; NotifyPropertyChanged("DeleteProcessedFiles"); } }  
    }

    protected string _ErrorFolder;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (291)
    /// 
    /// </summary>
    [Field(Label="Neodesláno", Description="V tomto adresáři se nachází soubory, které nebylo možné z důvodu chyby odeslat. Není-li nastaveno, vytvoří se podsložka 'chyba' v adresáři 'K odeslání'.", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:ErrorFolder", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Neodesláno" )]
    public string ErrorFolder { 
      get { return _ErrorFolder; }
      set { if ( value != _ErrorFolder ) { _ErrorFolder = value; NotifyPropertyChanged("ErrorFolder"); } }  
    }

    protected bool _VytvoritPodadresarOdchozi;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (303)
    /// 
    /// </summary>
    [Field(Label="Podsložky dle IČP v 'Odesláno'", Description="Ve v podsložce 'zpracovano' ve složce 'Odesláno' vytvořit podsložku dle IČP příjemce.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:VytvoritPodadresarOdchozi", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Podsložky dle IČP v 'Odesláno'" )]
    public bool VytvoritPodadresarOdchozi { 
      get { return _VytvoritPodadresarOdchozi; }
      set { if ( value != _VytvoritPodadresarOdchozi ) { _VytvoritPodadresarOdchozi = value; NotifyPropertyChanged("VytvoritPodadresarOdchozi"); } }  
    }

    protected bool _VytvoritPodadresarPrichozi;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (314)
    /// 
    /// </summary>
    [Field(Label="Podsložky dle IČP v 'Příchozí'", Description="Ve složce 'Příchozí' vytvořit podsložku dle IČP odesílatele.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:VytvoritPodadresarPrichozi", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Podsložky dle IČP v 'Příchozí'" )]
    public bool VytvoritPodadresarPrichozi { 
      get { return _VytvoritPodadresarPrichozi; }
      set { if ( value != _VytvoritPodadresarPrichozi ) { _VytvoritPodadresarPrichozi = value; NotifyPropertyChanged("VytvoritPodadresarPrichozi"); } }  
    }

    protected bool _VytvoritPodadresarPrichoziDleIc;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (325)
    /// 
    /// </summary>
    [Field(Label="Podsložky dle IČO v 'Příchozí'", Description="Ve složce 'Příchozí' vytvořit podsložku dle IČO odesílatele.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:VytvoritPodadresarPrichoziDleIc", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Podsložky dle IČO v 'Příchozí'" )]
    public bool VytvoritPodadresarPrichoziDleIc { 
      get { return _VytvoritPodadresarPrichoziDleIc; }
      set { if ( value != _VytvoritPodadresarPrichoziDleIc ) { _VytvoritPodadresarPrichoziDleIc = value; NotifyPropertyChanged("VytvoritPodadresarPrichoziDleIc"); } }  
    }

    protected bool _VytvoritPodadresarPrichoziDleTypu;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (336)
    /// 
    /// </summary>
    [Field(Label="Podsložky dle typu DASTA v 'Příchozí'", Description="Ve složce 'Příchozí' vytvořit podsložku dle typu DASTA souboru ('zadanky_lab', 'vysledky_lab', 'ostatni', 'non_dasta').", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:VytvoritPodadresarPrichoziDleTypu", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Podsložky dle typu DASTA v 'Příchozí'" )]
    public bool VytvoritPodadresarPrichoziDleTypu { 
      get { return _VytvoritPodadresarPrichoziDleTypu; }
      set { if ( value != _VytvoritPodadresarPrichoziDleTypu ) { _VytvoritPodadresarPrichoziDleTypu = value; NotifyPropertyChanged("VytvoritPodadresarPrichoziDleTypu"); } }  
    }

    protected bool _VytvoritPodadresarPrichoziDlePodpisu;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (347)
    /// 
    /// </summary>
    [Field(Label="Podsložky dle podpisu kvalifikovaným certifikátem PDF v 'Příchozí'", Description="Ve složce 'Příchozí' vytvoří podsložku: 'qsigned' - pokud je obsah zprávy obsažen v PDF podepsaném kvalifikovaným certifikátem, 'unsigned' - v opačném případě.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:VytvoritPodadresarPrichoziDlePodpisu", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Podsložky dle podpisu kvalifikovaným certifikátem PDF v 'Příchozí'" )]
    public bool VytvoritPodadresarPrichoziDlePodpisu { 
      get { return _VytvoritPodadresarPrichoziDlePodpisu; }
      set { if ( value != _VytvoritPodadresarPrichoziDlePodpisu ) { _VytvoritPodadresarPrichoziDlePodpisu = value; NotifyPropertyChanged("VytvoritPodadresarPrichoziDlePodpisu"); } }  
    }

    protected bool _RozdelitDASTAOdchoziPoPacientech;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (358)
    /// 
    /// </summary>
    [Field(Label="Rozdělit odchozí DASTA soubor s více pacienty", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:RozdelitDASTAOdchoziPoPacientech", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Rozdělit odchozí DASTA soubor s více pacienty" )]
    public bool RozdelitDASTAOdchoziPoPacientech { 
      get { return _RozdelitDASTAOdchoziPoPacientech; }
      set { if ( value != _RozdelitDASTAOdchoziPoPacientech ) { _RozdelitDASTAOdchoziPoPacientech = value; NotifyPropertyChanged("RozdelitDASTAOdchoziPoPacientech"); } }  
    }

    protected string _ImapUsername;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (368)
    /// 
    /// </summary>
    [Field(Label="IMAP - uživatelské jméno", Description="Zpravidla emailová adresa, případně část před zavináčem.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:ImapUsername", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "IMAP - uživatelské jméno" )]
    public string ImapUsername { 
      get { return _ImapUsername; }
      set { if ( value != _ImapUsername ) { _ImapUsername = value; NotifyPropertyChanged("ImapUsername"); } }  
    }

    protected string _ImapPassword;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (379)
    /// 
    /// </summary>
    [Field(Label="Heslo", Description="IMAP - heslo.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:ImapPassword", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Heslo" )]
    public string ImapPassword { 
      get { return _ImapPassword; }
      set { if ( value != _ImapPassword ) { _ImapPassword = value; NotifyPropertyChanged("ImapPassword"); } }  
    }

    protected string _ImapHost;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (391)
    /// 
    /// </summary>
    [Field(Label="Host", Description="IMAP - adresa serveru.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:ImapHost", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Host" )]
    public string ImapHost { 
      get { return _ImapHost; }
      set { if ( value != _ImapHost ) { _ImapHost = value; NotifyPropertyChanged("ImapHost"); } }  
    }

    /// <summary>
    /// An unsigned 16-bit field, so the port is always within 0 to 65535; the default 993 comes
    /// from InitDefaults, not from the field itself.
    /// </summary>
    protected ushort _ImapPort;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (402)
    /// 
    /// </summary>
    [Field(Label="Port", Default="993", Description="IMAP - port.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:ImapPort", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Port" )]
    public ushort ImapPort { 
      get { return _ImapPort; }
      set { if ( value != _ImapPort ) { _ImapPort = value; NotifyPropertyChanged("ImapPort"); } }  
    }

    /// <summary>
    /// A signed int rather than an unsigned one so that -1 can be stored, the value the field
    /// description gives its own meaning; 0 is the default.
    /// </summary>
    protected int _LastSeenUidInbox;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (413)
    /// 
    /// </summary>
    [Field(Label="UID poslední stažené zprávy", Default="0", Description="Pokud je nastaveno -1, pak budou staženy jen zprávy, které dorazily po prvním spuštění služby.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:LastSeenUidInbox", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "UID poslední stažené zprávy" )]
    public int LastSeenUidInbox { 
      get { return _LastSeenUidInbox; }
      set { if ( value != _LastSeenUidInbox ) { _LastSeenUidInbox = value; NotifyPropertyChanged("LastSeenUidInbox"); } }  
    }

    /// <summary>
    /// Nullable, so an unset age is distinct from 0; only a set value is written as a number and
    /// added to the node tree.
    /// </summary>
    protected int? _ExpungeMessagesOlderThan_days;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (424)
    /// 
    /// </summary>
    [Field(Label="Mazat zprávy starší než X dní", Description="Pokud je hodnota vyplněna, pak služba automaticky smaže (pomocí IMAP EXPUNGE) všechny zprávy starší než zadaný počet dní.", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:ExpungeMessagesOlderThan_days", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Mazat zprávy starší než X dní" )]
    public int? ExpungeMessagesOlderThan_days { 
      get { return _ExpungeMessagesOlderThan_days; }
      // Nullable comparison treats null and 0 as different, so changing from null to 0 raises a
      // notification.
      set { if ( value != _ExpungeMessagesOlderThan_days ) { _ExpungeMessagesOlderThan_days = value; NotifyPropertyChanged("ExpungeMessagesOlderThan_days"); } }  
    }

    protected bool _DontUseImap;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (435)
    /// 
    /// </summary>
    [Field(Label="Nepoužívat IMAP", Description="Nebudou kontrolovány nové zprávy na serveru - budete pouze odesílat.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:DontUseImap", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Nepoužívat IMAP" )]
    public bool DontUseImap { 
      get { return _DontUseImap; }
      set { if ( value != _DontUseImap ) { _DontUseImap = value; NotifyPropertyChanged("DontUseImap"); } }  
    }

    /// <summary>
    /// IncomingFilter may be null, empty or a pattern. The Rules list compiles only non-empty
    /// values, so an empty string passes the regex check.
    /// </summary>
    protected string _IncomingFilter;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (446)
    /// 
    /// </summary>
    [Field(Label="Filtr příloh", Default="\\.(xml|pdf)$", Description="Regulární výraz jenž musí název přílohy splnit aby byl umístěn do složky 'Příchozí'. Není-li nastaveno, ukládají se pouze XML a PDF přílohy.", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:IncomingFilter", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Filtr příloh" )]
    public string IncomingFilter { 
      get { return _IncomingFilter; }
      set { if ( value != _IncomingFilter ) { _IncomingFilter = value; NotifyPropertyChanged("IncomingFilter"); } }  
    }

    protected bool _SenderIcpMustMatch;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (457)
    /// 
    /// </summary>
    [Field(Label="Filtr dle IČP odesílatele", Description="Pokud zaškrtnuto, tak budou odeslány pouze soubory, ktere v hlavičce odesílatele is/icp obsahují IČP účtu pod kterým služba běží.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:SenderIcpMustMatch", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Filtr dle IČP odesílatele" )]
    public bool SenderIcpMustMatch { 
      get { return _SenderIcpMustMatch; }
      set { if ( value != _SenderIcpMustMatch ) { _SenderIcpMustMatch = value; NotifyPropertyChanged("SenderIcpMustMatch"); } }  
    }

    protected string _SmtpUsername;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (468)
    /// 
    /// </summary>
    [Field(Label="SMTP - uživatelské jméno", Description="Zpravidla emailová adresa, případně část před zavináčem.", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:SmtpUsername", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "SMTP - uživatelské jméno" )]
    public string SmtpUsername { 
      get { return _SmtpUsername; }
      set { if ( value != _SmtpUsername ) { _SmtpUsername = value; NotifyPropertyChanged("SmtpUsername"); } }  
    }

    protected string _SmtpPassword;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (479)
    /// 
    /// </summary>
    [Field(Label="Heslo", Description="SMTP - heslo. Zpravidla stejné jako IMAP heslo.", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:SmtpPassword", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Heslo" )]
    public string SmtpPassword { 
      get { return _SmtpPassword; }
      set { if ( value != _SmtpPassword ) { _SmtpPassword = value; NotifyPropertyChanged("SmtpPassword"); } }  
    }

    protected string _SmtpHost;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (491)
    /// 
    /// </summary>
    [Field(Label="Host", Description="SMTP - adresa serveru.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:SmtpHost", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Host" )]
    public string SmtpHost { 
      get { return _SmtpHost; }
      set { if ( value != _SmtpHost ) { _SmtpHost = value; NotifyPropertyChanged("SmtpHost"); } }  
    }

    protected ushort _SmtpPort;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (502)
    /// 
    /// </summary>
    [Field(Label="Port", Default="587", Description="SMTP - port.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:SmtpPort", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Port" )]
    public ushort SmtpPort { 
      get { return _SmtpPort; }
      set { if ( value != _SmtpPort ) { _SmtpPort = value; NotifyPropertyChanged("SmtpPort"); } }  
    }

    /// <summary>
    /// A signed int, so negative values can be stored; nothing in this class rejects them.
    /// </summary>
    protected int _SmtpRateLimitMessagesPerMinute;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (513)
    /// 
    /// </summary>
    [Field(Label="Limit odesílání", Default="100", Description="Maximální počet odeslaných zpráv za minutu. 0 - neomezeno.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:SmtpRateLimitMessagesPerMinute", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Limit odesílání" )]
    public int SmtpRateLimitMessagesPerMinute { 
      get { return _SmtpRateLimitMessagesPerMinute; }
      set { if ( value != _SmtpRateLimitMessagesPerMinute ) { _SmtpRateLimitMessagesPerMinute = value; NotifyPropertyChanged("SmtpRateLimitMessagesPerMinute"); } }  
    }

    protected bool _NajitRegistrujicihoLekareB2BVZPDastaOdchozi;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (524)
    /// 
    /// </summary>
    [Field(Label="Najít registrujícího lékaře pomocí B2B služby VZP", Description="B2B služba bude volána pouze pokud nebude v soboru uvedeno IČP příjemce, nebo bude mít hodnotu nastavenou v poli 'Filtr IČP'", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:NajitRegistrujicihoLekareB2BVZPDastaOdchozi", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Najít registrujícího lékaře pomocí B2B služby VZP" )]
    public bool NajitRegistrujicihoLekareB2BVZPDastaOdchozi { 
      get { return _NajitRegistrujicihoLekareB2BVZPDastaOdchozi; }
      set { if ( value != _NajitRegistrujicihoLekareB2BVZPDastaOdchozi ) { _NajitRegistrujicihoLekareB2BVZPDastaOdchozi = value; NotifyPropertyChanged("NajitRegistrujicihoLekareB2BVZPDastaOdchozi"); } }  
    }

    protected bool _OdeslatKopiiRegistrujicimuGynekologovi;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (535)
    /// 
    /// </summary>
    [Field(Label="Najít registrujícího gynekologa pomocí B2B služby VZP pokud ku_z/p_pracoviste[@odb]=6H3", Description="B2B služba bude volána pouze pokud nebude v soboru uvedeno IČP příjemce, nebo bude mít hodnotu nastavenou v poli 'Filtr IČP'", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:OdeslatKopiiRegistrujicimuGynekologovi", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Najít registrujícího gynekologa pomocí B2B služby VZP pokud ku_z/p_pracoviste[@odb]=6H3" )]
    public bool OdeslatKopiiRegistrujicimuGynekologovi { 
      get { return _OdeslatKopiiRegistrujicimuGynekologovi; }
      set { if ( value != _OdeslatKopiiRegistrujicimuGynekologovi ) { _OdeslatKopiiRegistrujicimuGynekologovi = value; NotifyPropertyChanged("OdeslatKopiiRegistrujicimuGynekologovi"); } }  
    }

    protected string _B2bVzpCertThumbprint;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (546)
    /// 
    /// </summary>
    [Field(Label="B2B služba VZP - certifikát", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:B2bVzpCertThumbprint", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "B2B služba VZP - certifikát" )]
    public string B2bVzpCertThumbprint { 
      get { return _B2bVzpCertThumbprint; }
      set { if ( value != _B2bVzpCertThumbprint ) { _B2bVzpCertThumbprint = value; NotifyPropertyChanged("B2bVzpCertThumbprint"); } }  
    }

    protected string _B2bVzpZastupneIcp;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (557)
    /// 
    /// </summary>
    [Field(Label="Filtr IČP", Description="Vyhledat registrujícího lékaře pomocí B2B služby VZP pouze pokud příjemcem je toto IČP (a zaměnit jej za nalezené IČP). Hodnota je regulární výraz, např. dvě alternativní IČP se zadají jako 00000001|00000002.", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:B2bVzpZastupneIcp", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Filtr IČP" )]
    public string B2bVzpZastupneIcp { 
      get { return _B2bVzpZastupneIcp; }
      set { if ( value != _B2bVzpZastupneIcp ) { _B2bVzpZastupneIcp = value; NotifyPropertyChanged("B2bVzpZastupneIcp"); } }  
    }

    /// <summary>
    /// Signed int for the retry count; neither validation nor loading limits it, so 0 or a negative
    /// value can be stored.
    /// </summary>
    protected int _B2bVzpMaxPocetOpakovaniVolani;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (568)
    /// 
    /// </summary>
    [Field(Label="Limit opakování", Default="10", Description="B2B služba VZP - maximální počet opakování volání.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:B2bVzpMaxPocetOpakovaniVolani", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Limit opakování" )]
    public int B2bVzpMaxPocetOpakovaniVolani { 
      get { return _B2bVzpMaxPocetOpakovaniVolani; }
      set { if ( value != _B2bVzpMaxPocetOpakovaniVolani ) { _B2bVzpMaxPocetOpakovaniVolani = value; NotifyPropertyChanged("B2bVzpMaxPocetOpakovaniVolani"); } }  
    }

    protected int _B2bVzpPockatPredOpakovanim_ms;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (579)
    /// 
    /// </summary>
    [Field(Label="Prodleva před opakováním", Default="10000", Description="B2B služba VZP - vyčkat před opakováním volání [ms].", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:B2bVzpPockatPredOpakovanim_ms", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Prodleva před opakováním" )]
    public int B2bVzpPockatPredOpakovanim_ms { 
      get { return _B2bVzpPockatPredOpakovanim_ms; }
      set { if ( value != _B2bVzpPockatPredOpakovanim_ms ) { _B2bVzpPockatPredOpakovanim_ms = value; NotifyPropertyChanged("B2bVzpPockatPredOpakovanim_ms"); } }  
    }

    protected bool _PriOdesilaniPrevestExterniPrilohuNaInterni;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (590)
    /// 
    /// </summary>
    [Field(Label="Při odesílání převést externí přílohu na interní", Description="Pokud DASTA soubor obsahuje element priloha a v adresáři odchozí se nachází soubor tímto elmentem odkazovaný, pak bude element změněn na int_priloha a soubor bude uložen v BASE64 kódování.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:PriOdesilaniPrevestExterniPrilohuNaInterni", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Při odesílání převést externí přílohu na interní" )]
    public bool PriOdesilaniPrevestExterniPrilohuNaInterni { 
      get { return _PriOdesilaniPrevestExterniPrilohuNaInterni; }
      set { if ( value != _PriOdesilaniPrevestExterniPrilohuNaInterni ) { _PriOdesilaniPrevestExterniPrilohuNaInterni = value; NotifyPropertyChanged("PriOdesilaniPrevestExterniPrilohuNaInterni"); } }  
    }

    protected string _SigningCertThumbprint;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (601)
    /// 
    /// </summary>
    [Field(Label="Podpisový certifikát", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:SigningCertThumbprint", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Podpisový certifikát" )]
    public string SigningCertThumbprint { 
      get { return _SigningCertThumbprint; }
      set { if ( value != _SigningCertThumbprint ) { _SigningCertThumbprint = value; NotifyPropertyChanged("SigningCertThumbprint"); } }  
    }

    protected bool _PodepsatOdchoziDastaSouborSVlozenymPdf;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (612)
    /// 
    /// </summary>
    [Field(Label="Podepsat odchozí DASTA soubor s vloženým PDF", Description="Pokud DASTA soubor obsahuje vložené PDF v elementu 'ktext', pak toto PDF bude extrahováno, DS4 soubor bude vložen do PDF jako příloha a DS4 soubor se bude odkazovat na PDF pomocí elementu 'priloha'.", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:PodepsatOdchoziDastaSouborSVlozenymPdf", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Podepsat odchozí DASTA soubor s vloženým PDF" )]
    public bool PodepsatOdchoziDastaSouborSVlozenymPdf { 
      get { return _PodepsatOdchoziDastaSouborSVlozenymPdf; }
      set { if ( value != _PodepsatOdchoziDastaSouborSVlozenymPdf ) { _PodepsatOdchoziDastaSouborSVlozenymPdf = value; NotifyPropertyChanged("PodepsatOdchoziDastaSouborSVlozenymPdf"); } }  
    }

    /// <summary>
    /// Holds the optional timestamping settings; Clone and both CopyTo methods build a separate
    /// copy instead of sharing this instance.
    /// </summary>
    protected TimestampingSettingsType _TimestampingSettings;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (623)
    /// 
    /// </summary>
    [Field(Label="Časová razítka", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:TimestampingSettings", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Časová razítka" )]
    public TimestampingSettingsType TimestampingSettings { 
      get { return _TimestampingSettings; }
      // The parent link is set on assignment so the child can find this account; setting null
      // leaves the old child's parent link unchanged.
      set { if( value != _TimestampingSettings ) { _TimestampingSettings = value; if ( value != null ) value.__Parent = this; NotifyPropertyChanged("TimestampingSettings"); } }  
    }

    /// <summary>
    /// The binding list raises ListChanged, which the setter uses to give newly added rules a
    /// parent and to forward every list change to the listener.
    /// </summary>
    protected BindingList<ForwardingRuleType> _ForwardingRules;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (634)
    /// 
    /// </summary>
    [Field(Label="Pravidla přeposílání", Optional=true, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:ForwardingRules", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    [Display( Name = "Pravidla přeposílání" )]
    public BindingList<ForwardingRuleType> ForwardingRules { 
      get { return _ForwardingRules; }
      // Every assigned list gets a handler that sets the parent on items added later and forwards
      // list changes to the listener. The handler is attached per assignment and is not removed
      // from a replaced list.
      set { if( value != _ForwardingRules ) { _ForwardingRules = value; if ( value != null ) { foreach ( var item in value ) item.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && ForwardingRules[e.NewIndex] != null) ForwardingRules[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("ForwardingRules")); }; } NotifyPropertyChanged("ForwardingRules"); } }  
    }

    /// <summary>
    /// WatchDog is required by validation, so InitDefaults always supplies one and Deserialize
    /// replaces it only when the element is present.
    /// </summary>
    protected WatchDogConfigType _WatchDog;

    /// <summary>
    /// 
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (644)
    /// 
    /// </summary>
    [Field(Label="WatchDog", Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:WatchDog", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    public WatchDogConfigType WatchDog { 
      get { return _WatchDog; }
      // InitDefaults assigns its empty WatchDog through this setter, so even a fresh object's
      // WatchDog already has this object as __Parent.
      set { if( value != _WatchDog ) { _WatchDog = value; if ( value != null ) value.__Parent = this; NotifyPropertyChanged("WatchDog"); } }  
    }

    /// <summary>
    /// The two attributes exclude the link from XmlSerializer and entity mapping. This class never
    /// assigns its own __Parent; it only sets those of its nested settings and rules.
    /// </summary>
    [Field(Required=true, Optional=false, NodeUri="https://belrolix.net/dorsaRel:AccountConfigType:__Parent")]
    [XmlIgnore][System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public object __Parent { get; set; }
    #endregion PROPERTIES

    #region to CLASSES

    /// <summary>
    /// 
    /// Implements 'from' copy.
    /// 
    /// </summary>
    public AccountConfigType CopyFrom( AccountConfig src ) {
			// Every scalar is copied through its setter, so each changed value raises a
			// notification. The source must not be null, since the first assignment reads from it.
			CertPath = src.CertPath;
			CertPassword = src.CertPassword;
			IncomingFolder = src.IncomingFolder;
			IncomingFolderDs4 = src.IncomingFolderDs4;
			OutgoingFolder = src.OutgoingFolder;
			ProcessedFolder = src.ProcessedFolder;
			DeleteProcessedFiles = src.DeleteProcessedFiles;
			ErrorFolder = src.ErrorFolder;
			VytvoritPodadresarOdchozi = src.VytvoritPodadresarOdchozi;
			VytvoritPodadresarPrichozi = src.VytvoritPodadresarPrichozi;
			VytvoritPodadresarPrichoziDleIc = src.VytvoritPodadresarPrichoziDleIc;
			VytvoritPodadresarPrichoziDleTypu = src.VytvoritPodadresarPrichoziDleTypu;
			VytvoritPodadresarPrichoziDlePodpisu = src.VytvoritPodadresarPrichoziDlePodpisu;
			RozdelitDASTAOdchoziPoPacientech = src.RozdelitDASTAOdchoziPoPacientech;
			ImapUsername = src.ImapUsername;
			ImapPassword = src.ImapPassword;
			ImapHost = src.ImapHost;
			// Numbers are taken as they are, so a source port of 0 replaces the default 993 rather
			// than keeping it.
			ImapPort = src.ImapPort;
			LastSeenUidInbox = src.LastSeenUidInbox;
			ExpungeMessagesOlderThan_days = src.ExpungeMessagesOlderThan_days;
			DontUseImap = src.DontUseImap;
			// IncomingFilter is taken as is, so a null in the source replaces the default pattern
			// with null.
			IncomingFilter = src.IncomingFilter;
			SenderIcpMustMatch = src.SenderIcpMustMatch;
			SmtpUsername = src.SmtpUsername;
			// When the source has no SmtpPassword, the value of SmtpPasssword is used instead, so
			// either member on the source can supply the password.
			SmtpPassword = src.SmtpPassword ?? src.SmtpPasssword;
			SmtpHost = src.SmtpHost;
			SmtpPort = src.SmtpPort;
			SmtpRateLimitMessagesPerMinute = src.SmtpRateLimitMessagesPerMinute;
			NajitRegistrujicihoLekareB2BVZPDastaOdchozi = src.NajitRegistrujicihoLekareB2BVZPDastaOdchozi;
			OdeslatKopiiRegistrujicimuGynekologovi = src.OdeslatKopiiRegistrujicimuGynekologovi;
			B2bVzpCertThumbprint = src.B2bVzpCertThumbprint;
			B2bVzpZastupneIcp = src.B2bVzpZastupneIcp;
			B2bVzpMaxPocetOpakovaniVolani = src.B2bVzpMaxPocetOpakovaniVolani;
			B2bVzpPockatPredOpakovanim_ms = src.B2bVzpPockatPredOpakovanim_ms;
			PriOdesilaniPrevestExterniPrilohuNaInterni = src.PriOdesilaniPrevestExterniPrilohuNaInterni;
			SigningCertThumbprint = src.SigningCertThumbprint;
			PodepsatOdchoziDastaSouborSVlozenymPdf = src.PodepsatOdchoziDastaSouborSVlozenymPdf;
			// Nested objects are built fresh from the source instead of shared; when the source
			// value is null the current value here is kept, not cleared.
			if (src.TimestampingSettings != null) this.TimestampingSettings = new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.TimestampingSettingsType().CopyFrom(src.TimestampingSettings);
			// Each source rule becomes a new ForwardingRuleType, and the new list goes through the
			// setter, so every copied rule gets this object as parent.
			if (src.ForwardingRules != null) ForwardingRules = new BindingList<ForwardingRuleType>(src.ForwardingRules.Select(o => new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType().CopyFrom(o)).ToList());
			// The copied WatchDog replaces the one created by InitDefaults and gets this object as
			// parent through the setter.
			if (src.WatchDog != null) WatchDog = new rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.WatchDogConfigType().CopyFrom(src.WatchDog);
			// Returns this, so the call can be chained directly after new AccountConfigType().
			return this;
    }

    /// <summary>
    /// 
    /// Implements 'to' copy.
    /// 
    /// </summary>
    public AccountConfig CopyTo( AccountConfig dest, MappingContext ctx ) {
			// Scalars go first through CopyToAtomic; each nested object then gets its destination
			// instance from ctx.GetInstance and is copied into it with the same context.
			CopyToAtomic(dest);
			// Unlike CopyFrom, a null TimestampingSettings here sets the destination's value to
			// null.
			if (this.TimestampingSettings != null) dest.TimestampingSettings = this.TimestampingSettings.CopyTo( ctx.GetInstance<TimestampingSettings>(this.TimestampingSettings), ctx); else dest.TimestampingSettings = null;
			// An empty or null rule list here clears the destination's existing list rather than
			// assigning null, so the destination keeps its list instance.
			if (ForwardingRules != null && ForwardingRules.Any()) dest.ForwardingRules = new global::System.ComponentModel.BindingList<ForwardingRule>(ForwardingRules.Select(o => o.CopyTo(ctx.GetInstance<ForwardingRule>(o), ctx)).ToList()); else if (dest.ForwardingRules != null) dest.ForwardingRules.Clear();
			// A null WatchDog here also clears the destination's WatchDog, while in CopyFrom the
			// current value would stay.
			if (WatchDog != null) dest.WatchDog = WatchDog.CopyTo( ctx.GetInstance<WatchDogConfig>(WatchDog), ctx); else dest.WatchDog = null;
			// AfterCopy is called once the scalars and all nested parts are in place, with this
			// object and the filled destination.
			ctx.AfterCopy(this, dest);
			return dest;
    }

    /// <summary>
    /// 
    /// Implements low-level 'to' copy.
    /// 
    /// </summary>
    public AccountConfig CopyToAtomic( AccountConfig dest ) {
			// Copies only the scalar and string fields; TimestampingSettings, ForwardingRules and
			// WatchDog are left to the full CopyTo.
			dest.CertPath = CertPath;
			dest.CertPassword = CertPassword;
			dest.IncomingFolder = IncomingFolder;
			dest.IncomingFolderDs4 = IncomingFolderDs4;
			dest.OutgoingFolder = OutgoingFolder;
			dest.ProcessedFolder = ProcessedFolder;
			dest.DeleteProcessedFiles = DeleteProcessedFiles;
			dest.ErrorFolder = ErrorFolder;
			dest.VytvoritPodadresarOdchozi = VytvoritPodadresarOdchozi;
			dest.VytvoritPodadresarPrichozi = VytvoritPodadresarPrichozi;
			dest.VytvoritPodadresarPrichoziDleIc = VytvoritPodadresarPrichoziDleIc;
			dest.VytvoritPodadresarPrichoziDleTypu = VytvoritPodadresarPrichoziDleTypu;
			dest.VytvoritPodadresarPrichoziDlePodpisu = VytvoritPodadresarPrichoziDlePodpisu;
			dest.RozdelitDASTAOdchoziPoPacientech = RozdelitDASTAOdchoziPoPacientech;
			dest.ImapUsername = ImapUsername;
			dest.ImapPassword = ImapPassword;
			dest.ImapHost = ImapHost;
			dest.ImapPort = ImapPort;
			dest.LastSeenUidInbox = LastSeenUidInbox;
			dest.ExpungeMessagesOlderThan_days = ExpungeMessagesOlderThan_days;
			dest.DontUseImap = DontUseImap;
			dest.IncomingFilter = IncomingFilter;
			dest.SenderIcpMustMatch = SenderIcpMustMatch;
			dest.SmtpUsername = SmtpUsername;
			// Only SmtpPassword is written to the destination; the second password member that
			// CopyFrom falls back to is not set here.
			dest.SmtpPassword = SmtpPassword;
			dest.SmtpHost = SmtpHost;
			dest.SmtpPort = SmtpPort;
			dest.SmtpRateLimitMessagesPerMinute = SmtpRateLimitMessagesPerMinute;
			dest.NajitRegistrujicihoLekareB2BVZPDastaOdchozi = NajitRegistrujicihoLekareB2BVZPDastaOdchozi;
			dest.OdeslatKopiiRegistrujicimuGynekologovi = OdeslatKopiiRegistrujicimuGynekologovi;
			dest.B2bVzpCertThumbprint = B2bVzpCertThumbprint;
			dest.B2bVzpZastupneIcp = B2bVzpZastupneIcp;
			dest.B2bVzpMaxPocetOpakovaniVolani = B2bVzpMaxPocetOpakovaniVolani;
			dest.B2bVzpPockatPredOpakovanim_ms = B2bVzpPockatPredOpakovanim_ms;
			dest.PriOdesilaniPrevestExterniPrilohuNaInterni = PriOdesilaniPrevestExterniPrilohuNaInterni;
			dest.SigningCertThumbprint = SigningCertThumbprint;
			dest.PodepsatOdchoziDastaSouborSVlozenymPdf = PodepsatOdchoziDastaSouborSVlozenymPdf;
			return dest;
    }

    #endregion to CLASSES

    #region ICLONEABLE

    /// <summary>
    /// 
    /// Implements 'to' copy.
    /// 
    /// </summary>
    public AccountConfigType CopyTo( AccountConfigType dest, MappingContext ctx ) {
			// DestInstances records objects already filled in this copy; a second visit returns at
			// once, which stops cycles through parent links or shared children from recursing
			// forever.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// Scalars are copied before the nested parts, so the destination already holds all
			// simple values when the children are filled.
			CopyToAtomic(dest);
			// A null TimestampingSettings here sets the destination's to null; with Clone that
			// matches the fresh object's null.
			if (this.TimestampingSettings != null) dest.TimestampingSettings = this.TimestampingSettings.CopyTo( ctx.GetInstance<TimestampingSettingsType>(this.TimestampingSettings), ctx); else dest.TimestampingSettings = null;
			// Unlike the AccountConfig copy, an empty or null list leaves the destination's rules
			// as they were; Clone starts from a new object, so there it stays the empty list from
			// the constructor.
			if (ForwardingRules != null && ForwardingRules.Any()) dest.ForwardingRules = new global::System.ComponentModel.BindingList<global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType>(ForwardingRules.Select(o => o.CopyTo(ctx.GetInstance<global::rensaVik.https___ezprava_net_eZpravaWindowsServiceGui.ForwardingRuleType>(o), ctx)).ToList());
			// A null WatchDog sets the destination's WatchDog to null, replacing the empty one the
			// fresh object received from InitDefaults.
			if (WatchDog != null) dest.WatchDog = WatchDog.CopyTo( ctx.GetInstance<WatchDogConfigType>(WatchDog), ctx); else dest.WatchDog = null;
			// AfterCopy runs after the destination has been added to DestInstances and filled, so
			// a repeated visit never reaches this call.
			ctx.AfterCopy(this, dest);
			return dest;
    }

    /// <summary>
    /// Returns a deep copy: scalars are copied, and nested settings and rules are copied into
    /// instances supplied by the new context.
    /// </summary>
    public object Clone() {
			// A new MappingContext per clone means object identity is tracked only within this one
			// copy.
			return this.CopyTo( new AccountConfigType(), new MappingContext() );
    }

    /// <summary>
    /// 
    /// Implements low-level 'to' copy.
    /// 
    /// </summary>
    public AccountConfigType CopyToAtomic( AccountConfigType dest ) {
			// Same field list as the AccountConfig overload, without any password fallback.
			// Strings are shared references, and since strings cannot change, later edits to one
			// object do not show in the other.
			dest.CertPath = CertPath;
			dest.CertPassword = CertPassword;
			dest.IncomingFolder = IncomingFolder;
			dest.IncomingFolderDs4 = IncomingFolderDs4;
			dest.OutgoingFolder = OutgoingFolder;
			dest.ProcessedFolder = ProcessedFolder;
			dest.DeleteProcessedFiles = DeleteProcessedFiles;
			dest.ErrorFolder = ErrorFolder;
			dest.VytvoritPodadresarOdchozi = VytvoritPodadresarOdchozi;
			dest.VytvoritPodadresarPrichozi = VytvoritPodadresarPrichozi;
			dest.VytvoritPodadresarPrichoziDleIc = VytvoritPodadresarPrichoziDleIc;
			dest.VytvoritPodadresarPrichoziDleTypu = VytvoritPodadresarPrichoziDleTypu;
			dest.VytvoritPodadresarPrichoziDlePodpisu = VytvoritPodadresarPrichoziDlePodpisu;
			dest.RozdelitDASTAOdchoziPoPacientech = RozdelitDASTAOdchoziPoPacientech;
			dest.ImapUsername = ImapUsername;
			dest.ImapPassword = ImapPassword;
			dest.ImapHost = ImapHost;
			dest.ImapPort = ImapPort;
			dest.LastSeenUidInbox = LastSeenUidInbox;
			dest.ExpungeMessagesOlderThan_days = ExpungeMessagesOlderThan_days;
			dest.DontUseImap = DontUseImap;
			dest.IncomingFilter = IncomingFilter;
			dest.SenderIcpMustMatch = SenderIcpMustMatch;
			dest.SmtpUsername = SmtpUsername;
			dest.SmtpPassword = SmtpPassword;
			dest.SmtpHost = SmtpHost;
			dest.SmtpPort = SmtpPort;
			dest.SmtpRateLimitMessagesPerMinute = SmtpRateLimitMessagesPerMinute;
			dest.NajitRegistrujicihoLekareB2BVZPDastaOdchozi = NajitRegistrujicihoLekareB2BVZPDastaOdchozi;
			dest.OdeslatKopiiRegistrujicimuGynekologovi = OdeslatKopiiRegistrujicimuGynekologovi;
			dest.B2bVzpCertThumbprint = B2bVzpCertThumbprint;
			dest.B2bVzpZastupneIcp = B2bVzpZastupneIcp;
			dest.B2bVzpMaxPocetOpakovaniVolani = B2bVzpMaxPocetOpakovaniVolani;
			dest.B2bVzpPockatPredOpakovanim_ms = B2bVzpPockatPredOpakovanim_ms;
			dest.PriOdesilaniPrevestExterniPrilohuNaInterni = PriOdesilaniPrevestExterniPrilohuNaInterni;
			dest.SigningCertThumbprint = SigningCertThumbprint;
			dest.PodepsatOdchoziDastaSouborSVlozenymPdf = PodepsatOdchoziDastaSouborSVlozenymPdf;
			return dest;
    }
    #endregion ICLONEABLE

    #region STUB

    /// <summary>
    /// Each _stub method only forwards to its _partial counterpart, which runs the matching Test
    /// method with the success message shown; this gives each test a parameterless public entry
    /// point.
    /// </summary>
    public void TestCert_stub() {
      TestCert_partial();
    }

    public void TestIMAP_stub() {
      TestIMAP_partial();
    }

    public void TestSMTP_stub() {
      TestSMTP_partial();
    }

    public void TestB2BVZP_stub() {
      TestB2BVZP_partial();
    }

    public void TestDir_stub() {
      TestDir_partial();
    }

    /// <summary>
    /// Unlike the other stubs, this one does not run a Test method; its partial writes a test
    /// message into the outgoing folder.
    /// </summary>
    public void GenerovatTestovacíZprávu_stub() {
      GenerovatTestovacíZprávu_partial();
    }

    public void TestSigningCert_stub() {
      TestSigningCert_partial();
    }

    #endregion STUB

    /// <summary>
    /// 
    /// Implements ToString() to facilitate debugging.
    ///  
    /// XSD location: 'C:\git\belrolix\dorsaRel\generated\rensaVik.xsd' (208)
    /// 
    /// </summary>
    public override string ToString() {
      // Empty parts are dropped, so false flags and null strings leave no gaps. Passwords are
      // included in the output.
      return String.Join(", ", new string[] { CertPath ?? "", CertPassword ?? "", IncomingFolder ?? "", IncomingFolderDs4 ?? "", OutgoingFolder ?? "", ProcessedFolder ?? "", DeleteProcessedFiles ? "Mazat úspěšně zpracované soubory" : "", ErrorFolder ?? "", VytvoritPodadresarOdchozi ? "Podsložky dle IČP v 'Odesláno'" : "", VytvoritPodadresarPrichozi ? "Podsložky dle IČP v 'Příchozí'" : "", VytvoritPodadresarPrichoziDleIc ? "Podsložky dle IČO v 'Příchozí'" : "", VytvoritPodadresarPrichoziDleTypu ? "Podsložky dle typu DASTA v 'Příchozí'" : "", VytvoritPodadresarPrichoziDlePodpisu ? "Podsložky dle podpisu kvalifikovaným certifikátem PDF v 'Příchozí'" : "", RozdelitDASTAOdchoziPoPacientech ? "Rozdělit odchozí DASTA soubor s více pacienty" : "", ImapUsername ?? "", ImapPassword ?? "", ImapHost ?? "", ""+ImapPort, ""+LastSeenUidInbox, ""+ExpungeMessagesOlderThan_days, DontUseImap ? "Nepoužívat IMAP" : "", IncomingFilter ?? "", SenderIcpMustMatch ? "Filtr dle IČP odesílatele" : "", SmtpUsername ?? "", SmtpPassword ?? "", SmtpHost ?? "", ""+SmtpPort, ""+SmtpRateLimitMessagesPerMinute, NajitRegistrujicihoLekareB2BVZPDastaOdchozi ? "Najít registrujícího lékaře pomocí B2B služby VZP" : "", OdeslatKopiiRegistrujicimuGynekologovi ? "Najít registrujícího gynekologa pomocí B2B služby VZP pokud ku_z/p_pracoviste[@odb]=6H3" : "", B2bVzpCertThumbprint ?? "", B2bVzpZastupneIcp ?? "", ""+B2bVzpMaxPocetOpakovaniVolani, ""+B2bVzpPockatPredOpakovanim_ms, PriOdesilaniPrevestExterniPrilohuNaInterni ? "Při odesílání převést externí přílohu na interní" : "", SigningCertThumbprint ?? "", PodepsatOdchoziDastaSouborSVlozenymPdf ? "Podepsat odchozí DASTA soubor s vloženým PDF" : "", ""+TimestampingSettings, ForwardingRules == null ? "" : ForwardingRules.Select(o => ""+o).Join(", "), ""+WatchDog }.Where(o => o != "").Join( ", " ) );
    }

    /// <summary>
    /// Builds a tree of Node objects describing every field with label, description, text value and
    /// raw value, for display or editing. Nested objects add their own subtrees through
    /// ITree.ToNode with the same context.
    /// </summary>
    public virtual Node ToNode( Node _n = null, INodeMap ctx = null ) {
      // A fresh MappingContextBase is made only for the top-level call; nested objects receive the
      // same ctx, so shared or cyclic references map to one node.
      if ( ctx == null ) ctx = new MappingContextBase();
      // The default node is named after the type; a caller passing its own node keeps that node's
      // name and gets the field children added to it.
      if ( _n == null ) _n = new Node { Name = "AccountConfigType" };
      // To prevent infinite recursion
      Node ztmpNode;
      // If this object is already mapped in the context, its existing node's children are reused
      // instead of building again, which breaks cycles through parent references.
      if (ctx.TryGetNode(this,out ztmpNode)) { _n.AddChildrenFromTypeNode(ztmpNode); return _n; } ctx.AddNode(this,_n);
			// Required string fields always produce a node; Value gets an empty string for null
			// while ValueObj keeps the null, so a consumer can still tell unset from empty.
			_n.Add(new Node { Name = "CertPath", Label = "Certifikát", Value = CertPath ?? "", ValueObj = CertPath, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "CertPassword", Label = "Heslo", Value = CertPassword ?? "", ValueObj = CertPassword, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "IncomingFolder", Label = "Příchozí", Description = "Adresář do nějž jsou ukládány příchozí soubory.", Value = IncomingFolder ?? "", ValueObj = IncomingFolder, MinOccurs = 1, MaxOccurs = 1 });
			// Optional values are added only when set, while required ones always get a node, with
			// an empty string when null.
			if (IncomingFolderDs4 != null) _n.Add(new Node { Name = "IncomingFolderDs4", Label = "Příchozí DS4", Description = "Adresář do nějž jsou ukládány příchozí soubory ve formátu DASTA4. Pokud adresář není nastaven, tak jsou soubory ukládány do adresáře 'Příchozí'.", Value = IncomingFolderDs4 ?? "", ValueObj = IncomingFolderDs4, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "OutgoingFolder", Label = "K odeslání", Description = "Umístěním DASTA souboru do tohoto adresáře dojde k jeho odeslání.", Value = OutgoingFolder ?? "", ValueObj = OutgoingFolder, MinOccurs = 1, MaxOccurs = 1 });
			if (ProcessedFolder != null) _n.Add(new Node { Name = "ProcessedFolder", Label = "Odesláno", Description = "V tomto adresáři se nachází úspěšně odeslané soubory. Není-li nastaveno, vytvoří se podsložka 'zpracovano' v adresáři 'K odeslání'.", Value = ProcessedFolder ?? "", ValueObj = ProcessedFolder, MinOccurs = 0, MaxOccurs = 1 });
			// Boolean fields are shown as Ano or Ne both as text and as value object, not as the
			// bool itself.
			_n.Add(new Node { Name = "DeleteProcessedFiles", Label = "Mazat úspěšně zpracované soubory", Description = "Pokud je soubor úspěšně zpracován, pak bude smazán (nebude přemístěn do složky 'Odesláno').", Value = DeleteProcessedFiles ? @"Ano" : @"Ne", ValueObj = DeleteProcessedFiles ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			if (ErrorFolder != null) _n.Add(new Node { Name = "ErrorFolder", Label = "Neodesláno", Description = "V tomto adresáři se nachází soubory, které nebylo možné z důvodu chyby odeslat. Není-li nastaveno, vytvoří se podsložka 'chyba' v adresáři 'K odeslání'.", Value = ErrorFolder ?? "", ValueObj = ErrorFolder, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "VytvoritPodadresarOdchozi", Label = "Podsložky dle IČP v 'Odesláno'", Description = "Ve v podsložce 'zpracovano' ve složce 'Odesláno' vytvořit podsložku dle IČP příjemce.", Value = VytvoritPodadresarOdchozi ? @"Ano" : @"Ne", ValueObj = VytvoritPodadresarOdchozi ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "VytvoritPodadresarPrichozi", Label = "Podsložky dle IČP v 'Příchozí'", Description = "Ve složce 'Příchozí' vytvořit podsložku dle IČP odesílatele.", Value = VytvoritPodadresarPrichozi ? @"Ano" : @"Ne", ValueObj = VytvoritPodadresarPrichozi ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "VytvoritPodadresarPrichoziDleIc", Label = "Podsložky dle IČO v 'Příchozí'", Description = "Ve složce 'Příchozí' vytvořit podsložku dle IČO odesílatele.", Value = VytvoritPodadresarPrichoziDleIc ? @"Ano" : @"Ne", ValueObj = VytvoritPodadresarPrichoziDleIc ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "VytvoritPodadresarPrichoziDleTypu", Label = "Podsložky dle typu DASTA v 'Příchozí'", Description = "Ve složce 'Příchozí' vytvořit podsložku dle typu DASTA souboru ('zadanky_lab', 'vysledky_lab', 'ostatni', 'non_dasta').", Value = VytvoritPodadresarPrichoziDleTypu ? @"Ano" : @"Ne", ValueObj = VytvoritPodadresarPrichoziDleTypu ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "VytvoritPodadresarPrichoziDlePodpisu", Label = "Podsložky dle podpisu kvalifikovaným certifikátem PDF v 'Příchozí'", Description = "Ve složce 'Příchozí' vytvoří podsložku: 'qsigned' - pokud je obsah zprávy obsažen v PDF podepsaném kvalifikovaným certifikátem, 'unsigned' - v opačném případě.", Value = VytvoritPodadresarPrichoziDlePodpisu ? @"Ano" : @"Ne", ValueObj = VytvoritPodadresarPrichoziDlePodpisu ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "RozdelitDASTAOdchoziPoPacientech", Label = "Rozdělit odchozí DASTA soubor s více pacienty", Value = RozdelitDASTAOdchoziPoPacientech ? @"Ano" : @"Ne", ValueObj = RozdelitDASTAOdchoziPoPacientech ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ImapUsername", Label = "IMAP - uživatelské jméno", Description = "Zpravidla emailová adresa, případně část před zavináčem.", Value = ImapUsername ?? "", ValueObj = ImapUsername, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ImapPassword", Label = "Heslo", Description = "IMAP - heslo.", Value = ImapPassword ?? "", ValueObj = ImapPassword, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ImapHost", Label = "Host", Description = "IMAP - adresa serveru.", Value = ImapHost ?? "", ValueObj = ImapHost, MinOccurs = 1, MaxOccurs = 1 });
			// Numbers appear as their string form in Value and as the number itself in ValueObj,
			// for example "993" and 993.
			_n.Add(new Node { Name = "ImapPort", Label = "Port", Description = "IMAP - port.", Value = ""+ImapPort, ValueObj = ImapPort, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "LastSeenUidInbox", Label = "UID poslední stažené zprávy", Description = "Pokud je nastaveno -1, pak budou staženy jen zprávy, které dorazily po prvním spuštění služby.", Value = ""+LastSeenUidInbox, ValueObj = LastSeenUidInbox, MinOccurs = 1, MaxOccurs = 1 });
			// The nullable age gets a node only when set, for example Value "30"; a null age adds
			// no node at all.
			if (ExpungeMessagesOlderThan_days != null) _n.Add(new Node { Name = "ExpungeMessagesOlderThan_days", Label = "Mazat zprávy starší než X dní", Description = "Pokud je hodnota vyplněna, pak služba automaticky smaže (pomocí IMAP EXPUNGE) všechny zprávy starší než zadaný počet dní.", Value = ""+ExpungeMessagesOlderThan_days, ValueObj = ExpungeMessagesOlderThan_days, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "DontUseImap", Label = "Nepoužívat IMAP", Description = "Nebudou kontrolovány nové zprávy na serveru - budete pouze odesílat.", Value = DontUseImap ? @"Ano" : @"Ne", ValueObj = DontUseImap ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			// IncomingFilter gets a node only when not null, so the default pattern is shown,
			// while a filter set to null is hidden.
			if (IncomingFilter != null) _n.Add(new Node { Name = "IncomingFilter", Label = "Filtr příloh", Description = "Regulární výraz jenž musí název přílohy splnit aby byl umístěn do složky 'Příchozí'. Není-li nastaveno, ukládají se pouze XML a PDF přílohy.", Value = IncomingFilter ?? "", ValueObj = IncomingFilter, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "SenderIcpMustMatch", Label = "Filtr dle IČP odesílatele", Description = "Pokud zaškrtnuto, tak budou odeslány pouze soubory, ktere v hlavičce odesílatele is/icp obsahují IČP účtu pod kterým služba běží.", Value = SenderIcpMustMatch ? @"Ano" : @"Ne", ValueObj = SenderIcpMustMatch ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			if (SmtpUsername != null) _n.Add(new Node { Name = "SmtpUsername", Label = "SMTP - uživatelské jméno", Description = "Zpravidla emailová adresa, případně část před zavináčem.", Value = SmtpUsername ?? "", ValueObj = SmtpUsername, MinOccurs = 0, MaxOccurs = 1 });
			if (SmtpPassword != null) _n.Add(new Node { Name = "SmtpPassword", Label = "Heslo", Description = "SMTP - heslo. Zpravidla stejné jako IMAP heslo.", Value = SmtpPassword ?? "", ValueObj = SmtpPassword, MinOccurs = 0, MaxOccurs = 1 });
			// SmtpHost always gets a node because it is required, even though the SMTP user and
			// password nodes above are added only when set.
			_n.Add(new Node { Name = "SmtpHost", Label = "Host", Description = "SMTP - adresa serveru.", Value = SmtpHost ?? "", ValueObj = SmtpHost, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "SmtpPort", Label = "Port", Description = "SMTP - port.", Value = ""+SmtpPort, ValueObj = SmtpPort, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "SmtpRateLimitMessagesPerMinute", Label = "Limit odesílání", Description = "Maximální počet odeslaných zpráv za minutu. 0 - neomezeno.", Value = ""+SmtpRateLimitMessagesPerMinute, ValueObj = SmtpRateLimitMessagesPerMinute, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "NajitRegistrujicihoLekareB2BVZPDastaOdchozi", Label = "Najít registrujícího lékaře pomocí B2B služby VZP", Description = "B2B služba bude volána pouze pokud nebude v soboru uvedeno IČP příjemce, nebo bude mít hodnotu nastavenou v poli 'Filtr IČP'", Value = NajitRegistrujicihoLekareB2BVZPDastaOdchozi ? @"Ano" : @"Ne", ValueObj = NajitRegistrujicihoLekareB2BVZPDastaOdchozi ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "OdeslatKopiiRegistrujicimuGynekologovi", Label = "Najít registrujícího gynekologa pomocí B2B služby VZP pokud ku_z/p_pracoviste[@odb]=6H3", Description = "B2B služba bude volána pouze pokud nebude v soboru uvedeno IČP příjemce, nebo bude mít hodnotu nastavenou v poli 'Filtr IČP'", Value = OdeslatKopiiRegistrujicimuGynekologovi ? @"Ano" : @"Ne", ValueObj = OdeslatKopiiRegistrujicimuGynekologovi ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			if (B2bVzpCertThumbprint != null) _n.Add(new Node { Name = "B2bVzpCertThumbprint", Label = "B2B služba VZP - certifikát", Value = B2bVzpCertThumbprint ?? "", ValueObj = B2bVzpCertThumbprint, MinOccurs = 0, MaxOccurs = 1 });
			if (B2bVzpZastupneIcp != null) _n.Add(new Node { Name = "B2bVzpZastupneIcp", Label = "Filtr IČP", Description = "Vyhledat registrujícího lékaře pomocí B2B služby VZP pouze pokud příjemcem je toto IČP (a zaměnit jej za nalezené IČP). Hodnota je regulární výraz, např. dvě alternativní IČP se zadají jako 00000001|00000002.", Value = B2bVzpZastupneIcp ?? "", ValueObj = B2bVzpZastupneIcp, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "B2bVzpMaxPocetOpakovaniVolani", Label = "Limit opakování", Description = "B2B služba VZP - maximální počet opakování volání.", Value = ""+B2bVzpMaxPocetOpakovaniVolani, ValueObj = B2bVzpMaxPocetOpakovaniVolani, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "B2bVzpPockatPredOpakovanim_ms", Label = "Prodleva před opakováním", Description = "B2B služba VZP - vyčkat před opakováním volání [ms].", Value = ""+B2bVzpPockatPredOpakovanim_ms, ValueObj = B2bVzpPockatPredOpakovanim_ms, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "PriOdesilaniPrevestExterniPrilohuNaInterni", Label = "Při odesílání převést externí přílohu na interní", Description = "Pokud DASTA soubor obsahuje element priloha a v adresáři odchozí se nachází soubor tímto elmentem odkazovaný, pak bude element změněn na int_priloha a soubor bude uložen v BASE64 kódování.", Value = PriOdesilaniPrevestExterniPrilohuNaInterni ? @"Ano" : @"Ne", ValueObj = PriOdesilaniPrevestExterniPrilohuNaInterni ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			if (SigningCertThumbprint != null) _n.Add(new Node { Name = "SigningCertThumbprint", Label = "Podpisový certifikát", Value = SigningCertThumbprint ?? "", ValueObj = SigningCertThumbprint, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node { Name = "PodepsatOdchoziDastaSouborSVlozenymPdf", Label = "Podepsat odchozí DASTA soubor s vloženým PDF", Description = "Pokud DASTA soubor obsahuje vložené PDF v elementu 'ktext', pak toto PDF bude extrahováno, DS4 soubor bude vložen do PDF jako příloha a DS4 soubor se bude odkazovat na PDF pomocí elementu 'priloha'.", Value = PodepsatOdchoziDastaSouborSVlozenymPdf ? @"Ano" : @"Ne", ValueObj = PodepsatOdchoziDastaSouborSVlozenymPdf ? @"Ano" : @"Ne", MinOccurs = 1, MaxOccurs = 1 });
			// The child builds its own subtree into the node given here, using the same context,
			// so a cycle back to this object reuses the existing node.
			if (this.TimestampingSettings != null) _n.Add(((ITree)this.TimestampingSettings).ToNode(new Node { Name = "TimestampingSettings", Label = "Časová razítka", ValueObj = this.TimestampingSettings, MinOccurs = 0, MaxOccurs = 1 },ctx));
			if (ForwardingRules != null) {
				int _ForwardingRuleIdx = 0;
			// Only items implementing ITree get nodes; the index counts only those items, so it
			// can differ from the list position if other items are present.
			foreach (var _ForwardingRulesItem in ForwardingRules.OfType<ITree>()) {
				// MaxOccurs is int.MaxValue for the repeated rule node, which marks the rules as
				// unbounded in number.
				_n.Add(_ForwardingRulesItem.ToNode(new Node { Name = "ForwardingRules", Label = "Pravidla přeposílání", ValueObj = _ForwardingRulesItem, Index = _ForwardingRuleIdx++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
			}
			}
			// WatchDog is declared with MinOccurs 1 but still gets a node only when not null.
			if (WatchDog != null) _n.Add(((ITree)WatchDog).ToNode(new Node { Name = "WatchDog", Label = "WatchDog", ValueObj = WatchDog, MinOccurs = 1, MaxOccurs = 1 },ctx));
      // The root node points back to this object so tree edits can be mapped onto it.
      _n.ValueObj = this;
      // The returned node is the one passed in when a caller supplied it, now holding all field
      // children.
      return _n;
		}

    #region TRANSFORM


    /// <summary>
    /// Walks the top-level controls and their direct children only; deeper controls are not
    /// visited.
    /// </summary>
    public void Transform( AbstractControl ac ) {
			// This button is used only to carry the path of the CertPath field and the label to
			// apply; it is never added to the form.
			AbstractControl btnTypeCertPath = new AbstractControl( new Button() ) { TypeNode = new Node() { TypeString = NodeUri.Get(() => CertPath) }, Text = "Cesta k certifikátu" };
			// Each top-level control is handled in one pass: its own text may change, and then
			// each direct child is compared against the CertPath field path.
			foreach ( var tn in ac.AbstractControls ) {
				// Every top-level button gets the prefix on each call, so calling Transform twice
				// on the same controls prefixes twice.
				if ( tn.Control is Button ) tn.Text = "Tlačítko " + tn.Text;
				// Any child control bound to CertPath gets the label from the helper button.
				foreach ( var cn in tn.AbstractControls )
					if ( cn.FieldNode != null && cn.FieldNode.Path == btnTypeCertPath.TypeNode.TypeString )
	          cn.Text = btnTypeCertPath.Text;
			}						
		}


    #endregion TRANSFORM

    /// <summary>
    /// IsNullOrEmpty treats an empty thumbprint as unset, so a checked option with a thumbprint of
    /// "" gives the violation just as null does.
    /// </summary>
    void ValidateNajitRegistrujicihoLekareB2BVZPDastaOdchoziPartial( ValidationContext ctx, string path ) {
      // The same condition is the second entry in Rules with a longer message; this one adds a
      // RuleViolation on the checkbox's path during field validation.
      if ( NajitRegistrujicihoLekareB2BVZPDastaOdchozi && String.IsNullOrEmpty( B2bVzpCertThumbprint ) ) {
        string msg = "Nastavte B2B certifikát";
        // The rule violation carries only the path and message; the remaining three arguments are
        // null.
        ctx.AddViolation( new RuleViolation( path, msg, null, null, null ) );
      }
    }


    #region Node-level merge

    /// <summary>
    /// Returns a node whose TypeString is the instance-based node URI of CertPath; no other field
    /// is part of the layout.
    /// </summary>
    public Node GetLayout() {
      // Only the node URI for CertPath is used in the result; the other two values are computed
      // and not returned.
      String xpath = NodeUri.GetNodeUri( this, () => CertPath );
      String uri = NodeUri.Get( () => CertPath );
      String zt = NodeUri.Get( typeof( AccountConfigType ), true );
      // Only xpath reaches the returned node; its other properties keep their default values.
      return new Node() { TypeString = xpath };
    }

    #endregion Node-level merge

    /// <summary>
    /// The getter builds a new array and new Rule objects on every read. Each Assert returns false
    /// and sets msg to report a problem, and returns true to pass.
    /// </summary>
    public IRule[] Rules { 
      get {
        // Nine rules are listed, all on this type; each is independent and none depends on the
        // order of the others.
        return new Rule<AccountConfigType>[] {
          new Rule<AccountConfigType> { 
            // The first rule calls IsPathSubfolder on both folders in both directions, so the
            // check is symmetric.
            Assert = (AccountConfigType o, ref string msg) => {
              // Each folder may not contain the other, so files written to incoming can never be
              // picked up as outgoing and the reverse.
              if (o.OutgoingFolder.IsPathSubfolder(o.IncomingFolder) || o.IncomingFolder.IsPathSubfolder(o.OutgoingFolder)) {
                msg = "Odchozí a příchozí adresáře musí být disjunktní."; return false;
              }
              return true;
            }						
          },
          new Rule<AccountConfigType> { 
            Assert = (AccountConfigType o, ref string msg) => {
              // Same condition as ValidateNajitRegistrujicihoLekareB2BVZPDastaOdchoziPartial, with
              // a message that also names the option to uncheck.
              if ( o.NajitRegistrujicihoLekareB2BVZPDastaOdchozi && String.IsNullOrEmpty( o.B2bVzpCertThumbprint ) ) { 
                msg = "Nastavte B2B certifikát nebo odškrtněte \"Najít registrujícího lékaře pomocí B2B služby VZP\".";
                return false;
              }
              return true;
            }						
          },
          new Rule<AccountConfigType> { 
            Assert = (AccountConfigType o, ref string msg) => {
              // Signing the outgoing file with embedded PDF needs a signing certificate; the check
              // treats empty the same as null.
              if ( o.PodepsatOdchoziDastaSouborSVlozenymPdf && String.IsNullOrEmpty( o.SigningCertThumbprint ) ) { 
                // The message names both the certificate field and the option, so the user can
                // resolve it either way.
                msg = "Nastavte \"Podpisový certifikát\" nebo odškrtněte \"Podepsat odchozí DASTA soubor s vloženým PDF\".";
                return false;
              }
              return true;
            }						
          },
          new Rule<AccountConfigType> { 
            Assert = (AccountConfigType o, ref string msg) => {
              // Both options rewrite the attachment element of an outgoing DASTA file, one to an
              // external PDF reference and one to an embedded base64 copy, so they are mutually
              // exclusive.
              if ( o.PodepsatOdchoziDastaSouborSVlozenymPdf && o.PriOdesilaniPrevestExterniPrilohuNaInterni ) { 
                // Checking both options fails the rule, while any other combination passes,
                // including both off.
                msg = "Pokud je zaškrtnuto \"Podepsat odchozí DASTA soubor s vloženým PDF\", pak nesmí být zaškrtnuto \"Při odesílání převést externí přílohu na interní\".";
                return false;
              }
              return true;
            }						
          },
          new Rule<AccountConfigType> { 
            Assert = (AccountConfigType o, ref string msg) => {
              // The gynaecologist lookup depends on the general doctor lookup being enabled.
              if ( o.OdeslatKopiiRegistrujicimuGynekologovi && !o.NajitRegistrujicihoLekareB2BVZPDastaOdchozi ) { 
                // For example, the gynaecologist option on with the doctor option off fails, while
                // both on, or only the doctor option on, passes.
                msg = "Pokud je zaškrtnuto \"Najít registrujícího gynekologa pomocí B2B služby VZP\", pak musí být zaškrtnuto i \"Najít registrujícího lékaře pomocí B2B služby VZP\".";
                return false;
              }
              return true;
            }						
          },
          new Rule<AccountConfigType> { 
            Assert = (AccountConfigType o, ref string msg) => {
              // A non-empty ICP filter also needs the B2B certificate, because the filter only
              // selects when the lookup replaces the recipient.
              if ( !String.IsNullOrEmpty( o.B2bVzpZastupneIcp ) && String.IsNullOrEmpty( o.B2bVzpCertThumbprint ) ) { 
                // An ICP filter of "" counts as unset and passes without a certificate, while a
                // filter such as 00000001 needs a B2B thumbprint.
                msg = "Nastavte B2B certifikát nebo odškrtněte \"Filtr IČP\".";
                return false;
              }
              return true;
            }						
          },
          new Rule<AccountConfigType> { 
            Assert = (AccountConfigType o, ref string msg) => {
              // An empty or null filter is not compiled, so it passes; only a non-empty pattern is
              // checked.
              if ( !String.IsNullOrEmpty( o.B2bVzpZastupneIcp ) ) {
                try {
                  // The filter is a regular expression; building a Regex is the syntax check, and
                  // the exception message is appended to the shown error.
                  new Regex(o.B2bVzpZastupneIcp);
                } catch(Exception ex) {
                  // The message of the exception thrown by the Regex constructor is appended, for
                  // example the unclosed-parenthesis error for a filter such as
                  // 00000001|(00000002.
                  msg = "\"Filtr IČP\" není platný regulární výraz. " + ex.Message; 
                  return false;
                }
              }
              return true;
            }						
          },
          new Rule<AccountConfigType> { 
            Assert = (AccountConfigType o, ref string msg) => {
              // The default pattern from InitDefaults compiles, so a new account passes this rule
              // without changes.
              if ( !String.IsNullOrEmpty( o.IncomingFilter ) ) {
                try {
                  // Same check for the attachment filter; an empty filter is not checked here.
                  new Regex(o.IncomingFilter);
                } catch(Exception ex) {
                  // Same message format as the ICP filter rule, naming the attachment filter field
                  // instead.
                  msg = "\"Filtr příloh\" není platný regulární výraz. " + ex.Message; 
                  return false;
                }
              }
              return true;
            }						
          },
          new Rule<AccountConfigType> { 
            Assert = (AccountConfigType o, ref string msg) => {
							// Loading the account from the certificate can fail for many reasons,
							// for example a wrong path or password; such failures are traced and
							// the rule passes, since the certificate test reports them separately.
							try {
								// At least one notification address must exist before the
								// certificate is loaded; with an empty list the rule passes
								// without reading the certificate file.
								if (o.WatchDog != null && WatchDog.Emails.Any()) {
	                // LoadUcet uses this object's CertPath and CertPassword, reads the certificate
	                // file and verifies its chain, so evaluating this rule touches the file
	                // system.
	                var ucet = this.LoadUcet();
	                // ToLower without a culture is used on both sides, so the account address and
	                // each notification address are lowered the same way, and A.B matches a.b.
	                var email = ucet.Email.ToLower();
	                // Addresses are compared case-insensitively against the account's transfer
	                // address; a null address counts as empty and never matches.
	                if (o.WatchDog.Emails.Any(x => (x.Address ?? "").ToLower() == email)) {
	                  // The account address is lowered before it is shown, so the message shows it
	                  // in lower case.
	                  msg = "WatchDog: Email pro zaslání notifikace nesmí být stejný jako přenosový email účtu (" + email + ").";
	                  return false;
	                }
	            	}
							}
							catch (Exception ex)
							{
								Trace.WriteLine(ex.ToString());
							}
              // Reached both when no address matches and when loading the account failed, so a
              // certificate problem never makes this rule fail.
              return true;
            }						
          }
        };
      }
    }

    /// <summary>
    /// Returns true on success and false after showing the exception. showOk false hides only the
    /// success message; errors are always shown.
    /// </summary>
    public bool TestIMAP(bool showOk = true) {
      try {
        // Only the IMAP login is tested; host, port and credentials come straight from the current
        // settings, even when DontUseImap is set.
        EmailTestUtil.TestImap(ImapHost, ImapPort, ImapUsername, ImapPassword, false, "");
        // The success box is shown only after TestImap returns without throwing.
        if (showOk)
          MessageBoxEx.ShowInfo("IMAP autentifikace OK", "Úspěch");
        return true;
      }
      catch (Exception ex) {
        // Any exception from the test lands here, including a failed login or an unreachable host,
        // and is shown to the user.
        MessageBoxEx.Show(ex, false);
      }
      return false;
    }

    /// <summary>
    /// Shared by the tests and the WatchDog rule. It throws instead of returning null, so a missing
    /// file, an unreadable certificate or a failed chain check all end in an exception with a
    /// message for the user.
    /// </summary>
    Ucet LoadUcet() {
      // File.Exists returns false for a null or empty path, so an unset CertPath also reaches this
      // throw, with an empty path in the message.
      if (!File.Exists(CertPath))
        throw new Exception("Chybná cesta k certifikátu: " + CertPath);
      // Both the path and the password come from this object; the loaded account is checked for a
      // certificate right after.
      var ucet = AccountRunner.LoadUcet(CertPath, CertPassword);
      // A loaded account without a certificate is turned into an exception, so callers never
      // receive an account without one.
      if (ucet.Cert == null)
        throw new Exception("Nepodařilo se načíst certifikát.");
      // X509VerificationFlags.NoFlag ignores no chain or validity errors, so any such problem ends
      // the load with an exception.
      CertificateStore.VerifyCert(ucet.Cert, X509VerificationFlags.NoFlag);
      return ucet;
    }


    /// <summary>
    /// Runs the full certificate check: renewal, loading, private key, chain, directory lookup,
    /// then an encryption and signing round trip, stopping at the first step that throws.
    /// </summary>
    public bool TestCert(bool showOk = true) {
      try {
				// TLS 1.2 is added to the already enabled protocols, not substituted, so other
				// protocols stay on for this process.
				System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;

			  // The renewal check runs before the certificate is loaded again, so the following
			  // checks use a certificate that may have just been renewed.
			  AccountRunner.CheckForRenewedCert(CertPath, CertPassword, LoadUcet());

				Ucet ucet = LoadUcet();
        
        // The certificate checked from here on is the one from the second load, after any renewal.
        var cert = ucet.Cert;
        // Decrypting and signing below both need the private key; checking first gives a clearer
        // error.
        if (!cert.HasPrivateKey) throw new Exception("Certifikát nemá soukromý klíč.");
        // The chain is checked again before the directory lookups, even though LoadUcet already
        // did so.
        CertificateStore.VerifyCert(cert, X509VerificationFlags.NoFlag);
        // Update runs on the shared AccountDirectory instance before VerifyUserCert checks this
        // account against it.
        AccountDirectory.Instance.Update();
        AccountDirectory.Instance.VerifyUserCert(ucet);
        // A one-byte payload is enough to prove encryption, decryption, signing and signature
        // verification work with this certificate.
        var val = new byte[] { 1 };
        // Encrypts the one-byte payload for this certificate alone, so only its own private key
        // can decrypt it.
        var encrypted = Cms.EncryptEnvelopedCms(val, new[] { cert });
        // The decrypted content and the second output are discarded; the step passes as long as
        // decryption does not throw.
        Cms.DecryptEnvelopedCms(encrypted, new[] { cert }, out _, out _);
        // Signs the same payload with this certificate, which again needs the private key checked
        // above.
        var signed = Cms.GetSignedCms(val, new[] { cert });
        Cms.VerifySignedCms(signed, out _, new[] { cert });
        // The chain is checked a third time, after the encryption and signing round trip.
        CertificateStore.VerifyCert(cert, X509VerificationFlags.NoFlag);
        // The success message appears only after every step above has passed.
        if (showOk) MessageBoxEx.ShowInfo("Cert OK", "Úspěch");
        return true;
      }
      catch (Exception ex) {
        // The full exception text is shown, with stack trace, after the certificate path.
        MessageBoxEx.ShowError(CertPath + "\n\n" + ex, "Chyba");
      }
      return false;
    }
    
    /// <summary>
    /// Tests only that the signing certificate can be found and used to sign; it does not load the
    /// account certificate.
    /// </summary>
    public bool TestSigningCert(bool showOk = true) {
      try {
        // Searched in the current user's store by thumbprint; an empty thumbprint fails at once
        // with its own message.
        if (String.IsNullOrEmpty(SigningCertThumbprint)) throw new Exception("Podpisový certifikát není nastaven.");
        var val = new byte[] { 1 };
        // The certificate is looked up by thumbprint in the CurrentUser store; a null result is
        // handled on the next line.
        var cert = obvaRel.Crypto.CertUtil.LoadCert(SigningCertThumbprint, StoreLocation.CurrentUser, true);
        // The thumbprint is included in the message, so the user can see which value was not
        // found.
        if(cert == null) throw new Exception("Certifikát s otiskem " + SigningCertThumbprint + " nebyl nalezen.");
        // Only signing and verification are tested; the signing certificate is not used for
        // encryption here.
        var signed = Cms.GetSignedCms(val, new[] { cert });
        Cms.VerifySignedCms(signed, out _, new[] { cert });
        if (showOk) MessageBoxEx.ShowInfo("Signing cert OK", "Úspěch");
        return true;
      }
      catch (Exception ex) {
        MessageBoxEx.Show(ex, false);
      }
      return false;
    }

    /// <summary>
    /// Loads the account certificate first, so an SMTP test with a bad certificate path fails
    /// before any connection is made.
    /// </summary>
    public bool TestSMTP(bool showOk = true) {
      try {
        // LoadUcet throws on a bad path, an unreadable certificate or a failed chain check, and
        // the catch below shows that error.
        var ucet = LoadUcet();
        // The sender address comes from the account certificate, so SMTP cannot be tested without
        // it.
        if (String.IsNullOrEmpty(ucet.Email)) throw new Exception("Certifikat neobsahuje email.");
        // Host, port, credentials and the certificate's address are passed as they are; the
        // success text reports both authentication and sending of a mail.
        EmailTestUtil.TestSmtp(SmtpHost, SmtpPort, SmtpUsername, SmtpPassword, ucet.Email);
        if (showOk) MessageBoxEx.ShowInfo("SMTP autentifikace a odeslání mailu OK", "Úspěch");
        return true;
      }
      catch (Exception ex) {
        MessageBoxEx.Show(ex, false);
      }
      return false;
    }

    /// <summary>
    /// Delegates to TestUtil.TestCert with the B2B thumbprint, passing showOk through and returning
    /// its result.
    /// </summary>
    public bool TestB2BVZP(bool showOk = true) {
      return TestUtil.TestCert(B2bVzpCertThumbprint, showOk);
    }

    /// <summary>
    /// Writes and deletes a small file to prove write and delete rights; an existing test.txt in
    /// the folder is overwritten and removed.
    /// </summary>
    void TestWriteFile(string dir) {
      // The file name is fixed, so the test always uses test.txt directly inside the given folder.
      string path = Path.Combine(dir, "test.txt");
      // Writing fails when the folder does not exist or cannot be written, and the exception goes
      // to the caller.
      File.WriteAllText(path, "123");
      // Deleting right after writing also checks delete rights and leaves no file behind when both
      // steps succeed.
      File.Delete(path);
    }

    /// <summary>
    /// Tests write and delete rights on the incoming and outgoing folders; the optional folders
    /// such as IncomingFolderDs4 are not tested.
    /// </summary>
    public bool TestDir(bool showOk = true) {
      try {
        // Unset folders are skipped rather than failing, so success only covers the folders that
        // are set.
        if (!String.IsNullOrEmpty(IncomingFolder)) {
          TestWriteFile(IncomingFolder);
        }
        if (!String.IsNullOrEmpty(OutgoingFolder)) {
          TestWriteFile(OutgoingFolder);
        }
        // The success message names both folders even if one was skipped because it was unset.
        if (showOk) MessageBoxEx.ShowInfo("Test zápisu do adresáře Odchozí a Příchozí byl úspěšný", "Úspěch");
        return true;
      }
      catch (Exception ex) {
        MessageBoxEx.Show(ex, false);
      }
      return false;
    }

    /// <summary>
    /// Each _partial method runs its Test method with showOk true, and the returned bool is not
    /// used.
    /// </summary>
    void TestB2BVZP_partial() {
      TestB2BVZP(true);
    }

    void TestCert_partial() {
      TestCert(true);
    }

    void TestIMAP_partial() {
      TestIMAP(true);
    }

    void TestSMTP_partial() {
      TestSMTP(true);
    }

    void TestDir_partial() {
      TestDir(true);
    }

    void TestSigningCert_partial() {
      TestSigningCert(true);
    }

    /// <summary>
    /// Writes a test message into the outgoing folder after checking that folder, then opens the
    /// folder in the shell.
    /// </summary>
    void GenerovatTestovacíZprávu_partial() {
      try {
        // Only the outgoing folder is validated first, since the test message is written there; on
        // failure the method returns without a message of its own.
        if (!ValidatorHelper.Validate(new Action<ValidationContext, string>(ValidateOutgoingFolder), null, false)) return;
        // The same account is both sender and recipient, so the message returns to this account
        // once sent.
        var ucet = new Ucet(CertPath, CertPassword, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);
        // The patient fields are fixed test values; GetDastaFilename and ToDasta3 derive the file
        // name and content from this message.
        var zprava = new Zprava { Rc = "1234567890", Jmeno = "Testovací", Prijmeni = "Pacient", Odesilatel = ucet, Prijemce = ucet, Kategorie = "Testovací zpráva", Text = "Toto je testovací zpráva." };
        // The file goes directly into OutgoingFolder, which ValidateOutgoingFolder has just
        // checked with the directory-exists rule.
        string path = Path.Combine(OutgoingFolder, zprava.GetDastaFilename());
        // Writing into the outgoing folder is what sends the message; the service picks it up from
        // there.
        File.WriteAllBytes(path, zprava.ToDasta3());
        // The full path of the written file is shown, so the user can find it before the service
        // picks it up.
        MessageBoxEx.ShowInfo("Zapsáno do " + path, "Úspěch");
        // Opens the outgoing folder in the shell so the user can see the written file.
        Process.Start(OutgoingFolder);
      }
      catch (Exception ex) {
        // Any failure, from loading the certificate to writing the file or opening the folder, is
        // shown here.
        MessageBoxEx.Show(ex, true);
      }
    }
  }
}
