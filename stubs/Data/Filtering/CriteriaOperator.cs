// Stand-in for the outside data library: filter condition, parsed from and written as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering {
	public abstract class CriteriaOperator {
		static readonly Regex token = new Regex(@"\G\s*(\[[^\]]+\]|'(?:[^']|'')*'|-?\d[\d.]*(?:[eE][+-]?\d+)?|[A-Za-z]+|[<>]=|<>|[<>=()]|\S)");
		/// <summary>Null or blank text gives null; unreadable text throws CriteriaParserException.</summary>
		public static CriteriaOperator Parse(string text) {
			if(string.IsNullOrWhiteSpace(text))
				return null;
			return new Parser(text).ParseAll();
		}
		class Parser {
			string text;
			List<string> tokens = new List<string>();
			int pos;
			public Parser(string text) {
				this.text = text;
				for(Match match = token.Match(text); match.Success; match = match.NextMatch())
					tokens.Add(match.Groups[1].Value);
			}
			string Peek { get { return pos < tokens.Count ? tokens[pos] : ""; } }
			string Take() {
				string result = Peek;
				pos++;
				return result;
			}
			Exception Error() {
				return new CriteriaParserException("Cannot parse the criteria '" + text + "' near '" + Peek + "'.");
			}
			public CriteriaOperator ParseAll() {
				CriteriaOperator result = Group(GroupOperatorType.Or);
				if(pos < tokens.Count)
					throw Error();
				return result;
			}
			CriteriaOperator Group(GroupOperatorType type) {
				List<CriteriaOperator> operands = new List<CriteriaOperator>();
				do {
					CriteriaOperator operand = type == GroupOperatorType.Or ? Group(GroupOperatorType.And) : Primary();
					GroupOperator group = operand as GroupOperator;
					if(group != null && group.OperatorType == type)
						operands.AddRange(group.Operands);
					else
						operands.Add(operand);
				} while(string.Equals(Peek, type.ToString(), StringComparison.OrdinalIgnoreCase) && Take() != null);
				return operands.Count == 1 ? operands[0] : new GroupOperator(type, operands.ToArray());
			}
			CriteriaOperator Primary() {
				if(Peek == "(") {
					pos++;
					CriteriaOperator inner = Group(GroupOperatorType.Or);
					if(Peek != ")")
						throw Error();
					pos++;
					return inner;
				}
				string name = Take();
				int op = Array.IndexOf(BinaryOperator.OperatorTexts, Peek);
				if(name.Length < 3 || name[0] != '[' || op < 0)
					throw Error();
				pos++;
				return new BinaryOperator(name.Substring(1, name.Length - 2), Value(), (BinaryOperatorType)op);
			}
			object Value() {
				string text = Take();
				CultureInfo culture = CultureInfo.InvariantCulture;
				bool number = text.Length > 0 && (char.IsDigit(text[0]) || text[0] == '-');
				int i;
				decimal m;
				double f;
				if(text.Length > 1 && text[0] == '\'')
					return text.Substring(1, text.Length - 2).Replace("''", "'");
				if(number && int.TryParse(text, NumberStyles.AllowLeadingSign, culture, out i))
					return i;
				if(number && text.IndexOfAny(new[] { 'e', 'E' }) < 0 && decimal.TryParse(text, NumberStyles.Number, culture, out m))
					return m;
				if(number && double.TryParse(text, NumberStyles.Float, culture, out f))
					return f;
				if(string.Equals(text, "True", StringComparison.OrdinalIgnoreCase))
					return true;
				if(string.Equals(text, "False", StringComparison.OrdinalIgnoreCase))
					return false;
				pos--;
				throw Error();
			}
		}
	}
}
