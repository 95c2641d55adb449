/*
 * Validates model objects and reports the outcome in message boxes. When no profile is given,
 * ConstructProfile walks the model's public properties recursively. For each IHasRules object with
 * rules, it builds a TypeValidation<T> holding those rules and adds it to profile.TypeValidations.
 * Validation then runs with a context carrying that profile and a null path. Violations produce a
 * mapped warning and false; otherwise there is an optional "OK" box and true.
 */
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace obvaRel.Xsd
{
	public class ValidatorHelper
	{
		public static bool Validate(Action<ValidationContext, String> validate, ValidationProfile profile = null, bool showOk = true)
		{
			var ctx = new ValidationContext() { Profile = profile };
			validate(ctx, null);
			if (ctx.Violations.Count > 0)
			{
				var message = ViolationMessageMapper.MapVerbose(ctx.Violations);
				MessageBox.Show(message, "Chybně zadané údaje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			else
			{
				if (showOk) MessageBox.Show("OK", "Úspěch", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return true;
			}
		}
		static ValidationProfile ConstructProfile(IValidatable validatable, ValidationProfile profile, HashSet<Type> processed)
		{


			var hasRules = validatable as IHasRules;
			if (hasRules != null && hasRules.Rules != null && hasRules.Rules.Any())
			{
				// T comes from the first rule's type alone, yet the whole Rules list is assigned
				// to the TypeValidation<T>.
				var ruleType = hasRules.Rules[0].GetType();
				var typeForValidation = TypeUtil.GetGenericTypeArguments(ruleType).Single();
				var validationOf = typeof(TypeValidation<>).MakeGenericType(typeForValidation);
				var typeValidation = (ITypeBound)Activator.CreateInstance(validationOf);
				validationOf.GetProperty("Rules").SetValue(typeValidation, hasRules.Rules);
				if (profile.TypeValidations == null) profile.TypeValidations = new[] { typeValidation };
				else profile.TypeValidations = profile.TypeValidations.Union(new[] { typeValidation }).ToArray();
			}

			var type = validatable.GetType();
			var properties = type.GetProperties();
			foreach (var property in properties)
			{


				// processed holds property types, not objects. Once a type has been seen, every
				// later property of that type anywhere in the graph is skipped, e.g. a second
				// property of the same model type on another object. The check comes before the
				// ignore list, so an ignored property's type is also marked as seen.
				if (!processed.Add(property.PropertyType)) continue;
				if (TypeUtil.IgnoredProperties.Contains(property.Name))
				{
					continue;
				}

				object value = property.GetValue(validatable);

				var validatableValue = value as IValidatable;
				if (validatableValue != null) ConstructProfile(validatableValue, profile, processed);
			}

			return profile;

		}

		public static bool Validate(IValidatable validatable, ValidationProfile profile = null, bool showOk = true)
		{
			if (profile == null) profile = ConstructProfile(validatable, new ValidationProfile(), new HashSet<Type>());
			return Validate((ctx, path) => validatable.Validate(ctx, path), profile, showOk);
		}



	}
	
}
