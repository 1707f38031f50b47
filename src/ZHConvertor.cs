/*
 * Converts Chinese text between simplified and traditional forms using tables keyed by uppercase
 * hexadecimal code points. convert loads the tables it needs on first use and keeps them in
 * fields. Toward simplified, each code point is mapped alone by doConvert; toward traditional,
 * convert first tries phrase matches at each position, then falls back to doConvert. doConvert
 * builds keys with utf16ToCodePoint and rebuilds text from table values with codePointToUtf16Byte.
 */
using System;
using System.Collections;
using System.Text;

namespace TraditionalAndSimplifiedChineseConvertor
{
    class ZHConvertor
    {
        /// <summary>
        /// Null until convert loads them; trad and the phrase table are loaded together.
        /// </summary>
        Hashtable trad = null;
        Hashtable simp = null;
        System.Collections.Hashtable SimpPhraseToTradPhrase = null;
        private byte[] codePointToUtf16Byte(string codePointText)
        {
            // Only the first comma-separated field is used, parsed as hexadecimal.
            string[] codePoints = codePointText.Split(',');

            uint codePoint = Convert.ToUInt32(codePoints[0], 16);
            if (codePoint < 0x10000)
            {
                // On a little-endian machine GetBytes gives low byte first; reversing and then
                // taking index 1 before 0 yields little-endian UTF-16, as the utf-16 Encoding in
                // doConvert decodes.
                byte[] buf = BitConverter.GetBytes((short)codePoint);
                Array.Reverse(buf);

                return new byte[2] { buf[1], buf[0] };
            }
            else if (codePoint > 0x10FFFF)
            {
                return new byte[2] { 0XFF, 0XFD };
            }
            else
            {
                codePoint -= 0x10000;
                // High surrogate goes in the upper 16 bits, low in the lower: U+20000 minus
                // 0x10000 gives 0xD840 above and 0xDC00 below.
                codePoint = (((codePoint & 0xFFC00) + 0x3600000) << 6) + ((codePoint & 0x3FF) + 0xDC00);
                byte[] buf = BitConverter.GetBytes(codePoint);
                Array.Reverse(buf);
                return new byte[4] { buf[1], buf[0], buf[3], buf[2] };
            }
        }
        private string utf16ToCodePoint(byte[] source)
        {
            // Expects big-endian bytes; two bytes give four hex digits, e.g. 4E 2D gives "4E2D".
            if (source.Length == 2)
            {
                return source[0].ToString("X2") + source[1].ToString("X2");
            }
            else
            {
                // Four bytes are a surrogate pair decoded to a five-digit key: D840 DC00 gives
                // "20000".
                UInt16 high = (UInt16)((source[0] << 8) + source[1]);
                UInt16 low = (UInt16)((source[2] << 8) + source[3]);
                return (((high - 0xD800) << 10) + (low - 0xDC00) + 0X10000).ToString("X5");
            }
        }


        public string convert(String source, Boolean toSimp)
        {

            Hashtable codeHash;
            string target = "";
            // The else branch also runs when simp is already loaded, so a simplified call can load
            // the traditional tables.
            if (toSimp && simp == null)
            {
                simp = new TradToSimp().getHash();
            }
            else if (trad == null)
            {
                trad = new SimpToTrad().getHash();

                this.SimpPhraseToTradPhrase = new SimpPhraseToTradPhrase().getHash();
            }

            if (toSimp)
            {
                codeHash = simp;
                target = this.doConvert(source, codeHash);
            }
            else
            {
                codeHash = trad;
                string key = "";
                for (int i = 0; i < source.Length; i++)
                {
                    // key is one code point: two chars for a surrogate pair, otherwise one.
                    key = source.Substring(i, char.IsSurrogatePair(source, i) ? 2 : 1);
                    string phrase = "";
                    
                    string lastString = key;
                    int phLen = 0;
                    int matchLen = 0;
                    // phLen and lastString carry over between phrase entries, so matching resumes
                    // where the source already matched; a two-char key never equals a one-char
                    // phrase start, so surrogate pairs skip phrases.
                    foreach (DictionaryEntry d in this.SimpPhraseToTradPhrase)
                    {
                        string phKey = d.Key.ToString();
                        for (int k = phLen; k < phKey.Length; k++)
                        {
                            string ch = phKey.Substring(k, 1);
                            if (key != phKey.Substring(0,1))
                            {
                                break;
                            }
                            if (lastString == ch)
                            {
                                // A hit overwrites phrase, and phLen only grows, so the longest
                                // hit found is kept.
                                if (this.SimpPhraseToTradPhrase.ContainsKey(source.Substring(i, phLen+1)))
                                {
                                    // 记下这个词组，继续找更长的词组
                                    phrase = this.SimpPhraseToTradPhrase[source.Substring(i, phLen + 1)].ToString();
                                    matchLen = phLen;
                                }                    
                                if (i + phLen + 1 < source.Length)
                                {
                                    phLen++;
                                    lastString = source.Substring(i + phLen, 1);
                                }
                               
                            }
                            
                        }
                    }
                    if (phrase != "")
                    {
                        target += phrase;
                        // matchLen is one less than the match length: with the loop's i++, a
                        // three-char phrase advances i by three.
                        i = i + matchLen;
                    }
                    else
                    {
                        target += this.doConvert(key, codeHash);
                        i += key.Length - 1;
                    }
                }
            }
            return target;
        }

        private string doConvert(String source, Hashtable codeHash)
        {
            string target = "";
            Encoding utf16 = System.Text.Encoding.GetEncoding("utf-16");

            for (int j = 0; j < source.Length; j++)
            {
                string character = source.Substring(j, char.IsSurrogatePair(source, j) ? 2 : 1);
                j += character.Length - 1;
                byte[] utf16Bytes = Encoding.Unicode.GetBytes(character);
                string codePoint = "";
                // Encoding.Unicode is little-endian; swapping each byte pair gives the big-endian
                // order utf16ToCodePoint expects.
                for (int i = 0; i < utf16Bytes.Length; i = i + 2)
                {
                    Byte temp = utf16Bytes[i];
                    utf16Bytes[i] = utf16Bytes[i + 1];
                    utf16Bytes[i + 1] = temp;
                }
                codePoint = utf16ToCodePoint(utf16Bytes);
                try
                {
                    // A missing key, or a NullReferenceException in the lookup, leaves the
                    // character unchanged.
                    if (codeHash[codePoint] == null)
                    {
                        target = target + character;
                    }
                    else
                    {
                        target = target + utf16.GetString(codePointToUtf16Byte(codeHash[codePoint].ToString()));
                    }
                }
                catch (NullReferenceException)
                {
                    target = target + character;
                }
            }
            return target;
        }
    }
}
