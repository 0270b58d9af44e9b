using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ValreRex.Toolbox.DevTools.Extensions
{
  /// <summary>
  /// Attribute zum Speichern eines Textes in einem enum definiert.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
  public class TextValueAttribute : System.Attribute
  {
    /// <summary>
    /// Konstruktor der Klasse.
    /// </summary>
    /// <param name="text">
    /// Der zu speichernde Text des Enum-Wertes.
    /// </param>
    public TextValueAttribute(string text)
    {
      this.Text = text;
    }

    /// <summary>
    /// Der in diesem Enum-Attribut gespeicherte Text.
    /// </summary>
    public string Text { get; }
  }

  public static class EnumExtensions
  {
    /// <summary>
    /// Erweiterungsmethode für Enum, die den Text des Enum zurückgibt.
    /// </summary>
    /// <param name="enumeration">Das Enum, dessen Text zurückgegeben wird.</param>
    /// <returns>
    /// Der Text des Enums, falls das Enum den TextValueAttribute definiert, ansonsten wird der Name
    /// des Enum-Wertes zurückgegeben.
    /// </returns>
    public static string ToTextValue(this System.Enum enumeration)
    {
      var enumAttributes = GetEnumTextValues(enumeration);
      return enumAttributes.IsNullOrEmpty() ? enumeration.ToString() : enumAttributes.First().Text;
    }

    public static bool HasTextValue(this System.Enum enumeration)
    {
      var textValues = GetEnumTextValues(enumeration);
      return !textValues.IsNullOrEmpty();
    }

    private static System.Collections.Generic.IEnumerable<TextValueAttribute> GetEnumTextValues(System.Enum enumeration)
    {
      var fieldInfo = enumeration.GetType().GetMember(enumeration.ToString());
      return !fieldInfo.IsNullOrEmpty() ? fieldInfo[0].GetCustomAttributes<TextValueAttribute>(false) : null;
    }

    /// <summary>
    /// Versucht zu parsen, ob die <paramref name="textValue"/> für ein Wert vom Enum-Typ <typeparamref name="TEnum"/>
    /// vorhanden ist und stellt dieses dann in der <paramref name="enumValue"/> zur Verfügung.
    /// </summary>
    /// <param name="textValue">Textwert, der für den Enum-Typ <typeparamref name="TEnum"/> geparst werden soll.</param>
    public static bool TryParseTextValue<TEnum>(this string textValue, out TEnum enumValue) where TEnum : struct, System.Enum
    {
      try
      {
        var type = typeof(TEnum);
        foreach (string enumName in type.GetEnumNames())
        {
          var memberInfos = type.GetMember(enumName);
          if (!memberInfos.IsNullOrEmpty())
          {
            IEnumerable<TextValueAttribute> attributes = memberInfos[0].GetCustomAttributes<TextValueAttribute>(false);
            if (!attributes.IsNullOrEmpty() && attributes.First().Text == textValue)
              return System.Enum.TryParse(enumName, out enumValue);
          }
        }
        // try normal enum name conversion if no appropriate text value could be found
        return System.Enum.TryParse(textValue, out enumValue);
      }
      catch
      {
        enumValue = default(TEnum);
        return false;
      }
    }
  }
}
