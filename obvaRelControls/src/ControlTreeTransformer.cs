/*
 * Adapts an IControlTreeTransformer into a rule. It accepts only controls whose field node path
 * equals the URI that NodeUri derives from the transformer's runtime type, then hands
 * transformation to the transformer.
 */
using obvaRel.Util;

namespace obvaRel.Controls
{
    public class ControlTreeTransformer
    {
        public string TypeUri;
        private IControlTreeTransformer Transformer;
        public ControlTreeTransformer(IControlTreeTransformer transformer)
        {
            TypeUri = NodeUri.Get(transformer.GetType());
            Transformer = transformer;
        }
        public virtual bool Accept(AbstractControl ac)
        {
            return ac.FieldNode.Path == TypeUri;
        }

        public virtual void Transform(AbstractControl ac)
        {
            Transformer.Transform(ac);
        }
    }
}
