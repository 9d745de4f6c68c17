/*
 * Derives a registration key from a user name and a numeric base, and stores a registration as a
 * two-line file (name, then key) in the application's local data folder. Register writes the file
 * only when CheckSerial accepts the pair. IsRegistered, GetUserName and GetTitle read the file
 * back and check it again on each call. Setting IsStore makes IsRegistered true, drops the test
 * suffix from the title and makes GetUserName return an empty string.
 */
using System.IO;

namespace CalroTro
{
    public class KeyLogic
    {
        private const string REGFILENAME = "reg.inc";
        private string _fileName;
        private bool _isStore = false;
        private int _keyBase = 14568;

        /// <summary>
        /// The keyBase given here replaces the field's default and is the one CheckSerial uses.
        /// Building the path also creates the app data folder.
        /// </summary>
        public KeyLogic(string appName, int keyBase){
            _fileName = Path.Combine(GlobalFunctions.GetAppDataPath(appName), REGFILENAME);
            _keyBase = keyBase;
        }

        public string GenerateKey(string name, int keyBase) {
            string key = "ERROR_INVALID_KEY_343243252466363";
            int countLen = name.Length;

            // An empty name or a keyBase of zero or less returns the fixed fallback string
            // unchanged.
            if (countLen > 0 && keyBase > 0) {
                char firstChar = name[0];
                // The key has three parts joined by "-", computed in unchecked int arithmetic, so
                // large products wrap. For name "A" (char 65, length 1) and keyBase 2: 2*1+65*666
                // = 43292, 2*65*123 = 15990, 2+1*65*6613 = 429847, giving "43292-15990-429847".
                key = ((int) (keyBase*countLen + firstChar * 666)).ToString() + "-";
                int firstPart = keyBase * firstChar * 123;
                key += firstPart.ToString() + "-";
                firstPart = keyBase + countLen * firstChar * 6613;
                key += firstPart.ToString();
            }

            return key;
        }

        public bool Register(string name, string key) {
            if(CheckSerial(name, key)){
                string[] s = new string[]{name, key};
                File.WriteAllLines(_fileName, s);
                return true;
            }
            return false;
        }

        public bool IsRegistered() {
            bool ok = false;

            if(IsStore){
                return true;
            }

            if(File.Exists(_fileName)){
                string[] s = File.ReadAllLines(_fileName);
                // Any other line count, such as an empty file, leaves the copy unregistered.
                if(s.Length == 2){
                    string name = s[0];
                    string key = s[1];
                    ok = CheckSerial(name, key);
                }
            }

            return ok;
        }

        /// <summary>
        /// Deletes the registration file, so the copy is a test version again.
        /// </summary>
        public void RemoveRegistration() {
            if(File.Exists(_fileName)){
                File.Delete(_fileName);
            }
        }

        public string GetUserName() {
            string username = CommonRes.UnregisteredTestVersion;

            if(IsStore){
                return "";
            }

            if(IsRegistered()){
                username = File.ReadAllLines(_fileName)[0];
            }

            return username;
        }

        public string GetTitle(string appName) {
            string s = appName + " ";
            if(!IsStore){
                // The suffix follows appName plus two spaces, one from each concatenation.
                if (!IsRegistered())
                    s = s + " " + CommonRes.TestVersion;
            }
            return s;
        }

        public bool CheckSerial(string name, string key) {
            string keyGen = GenerateKey(name, _keyBase);
            if(key == keyGen) {
                return true;
            }
            return false;
        }

        public bool IsStore {
            get { return _isStore; }
            set { _isStore = value; }
        }
    }
}
