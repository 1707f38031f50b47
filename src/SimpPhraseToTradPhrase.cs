namespace TraditionalAndSimplifiedChineseConvertor {
    internal partial class SimpPhraseToTradPhrase {
        private System.Collections.Hashtable digitHash;
        public System.Collections.Hashtable getHash() {
            return digitHash;
        }
        public string getValue(string key) {
            return (string)digitHash[key];
        }
    }
}
