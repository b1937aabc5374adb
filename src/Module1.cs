/*
 * Character-wise XOR helpers that turn a string into another of the same length, using either one
 * integer key or a repeating key string.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Eventing.Reader;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

class Module1
{
	/// <summary>
	/// Returns null unless called from this same assembly; otherwise XORs each char with key, and the
	/// char cast keeps only key's low 16 bits, so 'A' (65) with key = 3 gives 'B' (66).
	/// </summary>
	public static string SERT(string text, int key)
	{
		if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < text.Length; i++)
			{
				stringBuilder.Append((char)(text[i] ^ key));
			}
			return stringBuilder.ToString();
		}
		return null;
	}

	public static string XorWithKey(string text, string key)
	{
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < text.Length; i++)
		{
			// The key repeats, so with a 3-char key index 4 uses key[1]; an empty key throws
			// DivideByZeroException here.
			stringBuilder.Append((char)(text[i] ^ key[i % key.Length]));
		}
		return stringBuilder.ToString();
	}

    /// <summary>
    /// Same computation as XorWithKey.
    /// </summary>
    public static string XorWithKeyCopy(string text, string key)
    {
        StringBuilder stringBuilder = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            stringBuilder.Append((char)(text[i] ^ key[i % key.Length]));
        }
        return stringBuilder.ToString();
    }
}
