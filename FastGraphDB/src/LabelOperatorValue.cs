/*
 * Holds one filter term (label, operator, value, negation, weight); Limit scales MaxEditDistance
 * by value length over MinValueLengthForApproximateSearch in integer arithmetic, e.g. 2 * 10 / 4 =
 * 5.
 */
namespace FastGraphDB
{
    public class LabelOperatorValue
    {
        public string Label;
        public string Operator;
        public string Value;
        public bool Negated;
        public int Weight = 1;
        public int Limit => MaxEditDistance * Value.Length / MinValueLengthForApproximateSearch;
        public int MaxEditDistance = 0;
        public int MinValueLengthForApproximateSearch = 4;

        public override string ToString()
        {
            return $"[FilterDefinition Label={Label}, Operator={Operator}, Value={Value}]";
        }
    }
}
