using System.Collections;

namespace TraditionalAndSimplifiedChineseConvertor
{
    partial class SimpPhraseToTradPhrase
    {
        private Hashtable digitHash;
    }
}
