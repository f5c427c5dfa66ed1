/*
 * Both paths fill one StringBuilder. The mask path turns each recognised %-code into one random
 * character or a whole word and copies every other character as it stands. The class path scatters
 * one character of each enabled class, then fills to GeneratePasswordLength from the combined
 * pool. Both then pad from the pool up to minimumLength.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Security.Cryptography;
using System.Text;

namespace PasswordControl
{
	/// <summary>
	/// Builds passwords from the GeneratePassword* settings: a random mix of the chosen character
	/// classes, or the mask (%u upper case, %l lower case, %d digit, %s symbol, %w word,
	/// %username% the account name). The result is never shorter than the minimum length given.
	/// </summary>
	public class PasswordGenerator
	{
		private const string UpperCase = "ABCDEFGHJKLMNPQRSTUVWXYZ";
		private const string LowerCase = "abcdefghijkmnopqrstuvwxyz";
		private const string Digits = "23456789";
		private const string Symbols = "!#$%&*+-=?@_.";
		private static readonly string[] Words = new string[] { "apple", "river", "stone", "cloud", "tiger", "maple", "orbit", "piano", "candle", "forest", "harbor", "silver", "garden", "rocket", "summer", "winter", "meadow", "falcon", "copper", "lantern", "pepper", "violet", "canyon", "breeze" };
		/// <summary>
		/// One generator per instance, reused by every Next call.
		/// </summary>
		private RandomNumberGenerator rng = RandomNumberGenerator.Create();

		public string GeneratePassword(string sAMAccountName, string minimumLength)
		{
			My.MySettings settings = My.MySettings.Default;
			int minLength = Conversions.ToInteger(minimumLength);
			StringBuilder password = new StringBuilder();
			string pool = "";
			if (settings.GeneratePasswordUseMask) {
				// %username% is replaced before the scan, so the account name's own characters are
				// copied literally. A '%' with an unknown letter is copied, and then the letter is
				// copied too.
				string mask = settings.GeneratePasswordMask.Replace("%username%", sAMAccountName);
				for (int i = 0; i < mask.Length; i++) {
					string charSet = null;
					if (mask[i] == '%' && i + 1 < mask.Length) {
						switch (mask[i + 1]) {
							case 'u': charSet = UpperCase; break;
							case 'l': charSet = LowerCase; break;
							case 'd': charSet = Digits; break;
							case 's': charSet = Symbols; break;
							case 'w': password.Append(Words[Next(Words.Length)]); i++; continue;
						}
					}
					if (charSet == null) {
						password.Append(mask[i]);
					} else {
						password.Append(charSet[Next(charSet.Length)]);
						// The pool collects the classes the mask used, so padding matches them.
						// For example, the mask "%u%d" gives a pool of UpperCase plus Digits.
						if (!pool.Contains(charSet)) pool += charSet;
						i++;
					}
				}
			} else {
				if (settings.GeneratePasswordIncludeUpperCase) pool += UpperCase;
				if (settings.GeneratePasswordIncludeLowerCase) pool += LowerCase;
				if (settings.GeneratePasswordIncludeDigit) pool += Digits;
				if (settings.GeneratePasswordIncludeSymbols) pool += Symbols;
				if (pool.Length == 0) pool = LowerCase;
				// One character of each chosen class first, so every class is present.
				foreach (string charSet in new string[] { UpperCase, LowerCase, Digits, Symbols }) {
					// Inserting at Next(Length + 1) allows any position from 0 to Length. When
					// GeneratePasswordLength is below the class count, the result still holds one
					// character of each class.
					if (pool.Contains(charSet)) password.Insert(Next(password.Length + 1), charSet[Next(charSet.Length)]);
				}
				while (password.Length < settings.GeneratePasswordLength) {
					password.Insert(Next(password.Length + 1), pool[Next(pool.Length)]);
				}
			}
			// A mask made only of literals or %w words leaves the pool empty.
			if (pool.Length == 0) pool = LowerCase + Digits;
			while (password.Length < minLength) {
				password.Append(pool[Next(pool.Length)]);
			}
			return password.ToString();
		}

		private int Next(int maxValue)
		{
			byte[] bytes = new byte[4];
			rng.GetBytes(bytes);
			// The four bytes are read as an unsigned value and reduced by the modulus. For
			// example, 13 % 8 gives 5.
			return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)maxValue);
		}
	}
}
