/*
 * Extension methods on IAnnotated that attach application data to an element's annotation and read
 * labels and documentation back. AddAppInfo creates the annotation and its choice list when there
 * is none, reuses the first choice entry that already holds an appinfo or adds a new one, and
 * appends the given object there. GetOrCreateGuiMarkup reads the annotation's GuiMarkup and, when
 * absent, makes one and attaches it through AddAppInfo. GetDocumentation and GetLabel read through
 * GetGuiMarkup, and documentation falls back to the annotation's own Documentation.
 */
using obvaRel.Xsd;
using obvaRel.Xsd.https___belrolix_net_ns;
using System.Linq;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
    public static class AnnotatedExtension
    {
        public static void AddAppInfo(this IAnnotated annotated, object appInfo)
        {
            appinfo ai = null;
            var ann = annotated.annotation;
            // A missing annotation is created with an empty choice list, so the Any and Where
            // calls below have a list to scan.
            if (ann == null) annotated.annotation = ann = new annotation() { _choice_0 = new System.ComponentModel.BindingList<_annotationType.__choiceType_0>() };
            // Only the first entry that holds an appinfo receives the new item; any later appinfo
            // entries are left as they are.
            if (ann._choice_0.Any(o => o.appinfo != null))
                ai = ann._choice_0.Where(o => o.appinfo != null).FirstOrDefault().appinfo;
            else
            {
                ai = new appinfo();
                ann._choice_0.Add(new _annotationType.__choiceType_0() { appinfo = ai });
            }
            // Items are appended, so repeated calls collect several objects in the same appinfo.
            ai.any.Add(appInfo);
        }
        public static string GetDocumentation(this IAnnotated annotated)
        {
            var gm = GetGuiMarkup(annotated);
            // A null or empty Description falls back to the annotation's Documentation; with no
            // annotation the result is null.
            if (gm != null && !string.IsNullOrEmpty(gm.Description)) return gm.Description;
            return annotated.annotation == null ? null : annotated.annotation.Documentation;
        }
        public static GuiMarkup GetGuiMarkup(this IAnnotated annotated)
        {
            return annotated.annotation == null ? null : annotated.annotation.GuiMarkup;
        }
        public static GuiMarkup GetOrCreateGuiMarkup(this IAnnotated annotated)
        {
            GuiMarkup gm = annotated.annotation == null ? null : annotated.annotation.GuiMarkup;            
            // A new GuiMarkup is made and attached only when none is found; AddAppInfo also
            // creates the annotation if it is missing.
            if (gm == null) { gm = new GuiMarkup(); annotated.AddAppInfo(gm); }
            return gm;
        }
        public static string GetLabel(this IAnnotated annotated)
        {
            var gm = GetGuiMarkup(annotated);
            return gm == null ? null : gm.Label;
        }

    }
}
