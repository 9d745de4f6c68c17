/*
 * Truncates a string to at most maxLength characters, passing null through.
 */
using System;

namespace FormMakerLogic.Extensions {
  public static class StringExtension {
    public static string WithMaxLength(this string value, int maxLength) {
      return value?.Substring(0, Math.Min(value.Length, maxLength));
    }
  }
}
