/*
 * Explicitly numbered kinds that a Node's Token or Subtoken takes: grammar combinators,
 * arithmetic, regex and reference terminals, switches, JSON pieces and service parts.
 */
namespace AST
{
    public enum Token
    {
        None = 0,
        And = 1,
        Or = 2,
        All = 3,
        If = 4,
        Parentheses = 5,
        Operator = 6,
        Add = 7,
        Subtract = 8,
        Multiply = 9,
        Divide = 10,
        Negative = 11,
        Number = 12,

        Quantifier = 13,
        Terminal = 14,
        Function = 15,
        Regex = 16,
        Rulex = 17,
        Root = 18,

        Reference = 19,
        Switch = 20,

        /// <summary>
        /// The numbered switches let the JSON object and array builders use distinct switch nodes.
        /// </summary>
        Switch1 = 21,
        Switch2 = 22,
        Switch3 = 23,
        Switch4 = 24,

        /// <summary>
        /// These subtokens tag the Exact node that closed a JSON array or object.
        /// </summary>
        CloseJsonArray = 25,
        CloseJsonObject = 26,

        Field = 27,
        Cache = 28,
        Placeholder = 29,
        Exact = 30,
        JsonString = 31,
        JsonNumber = 32,
        JsonNull = 33,
        JsonTrue = 34,
        JsonFalse = 35,
        JsonArray = 36,
        JsonObject = 37,
        KeyValuePair = 38,
        JsonKey = 39,

        Method = 40,
        Service = 41,
        Argument = 42,
        ReturnValue = 43,
        Alternative = 44,
        Concat = 45
    }
}
