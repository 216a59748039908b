// Stand-in for Tencent MSDK's LoginRet: the account a login answers with (open id, pf, tokens).
using System.Collections.Generic;

namespace Msdk
{
    public class LoginRet
    {
        public int flag;
        public int platform;
        public string open_id = string.Empty;
        public string user_id = string.Empty;
        public string pf = string.Empty;
        public string pf_key = string.Empty;

        // The token of each eTokenType the account holds.
        public Dictionary<int, string> token = new Dictionary<int, string>();

        // The game reads the open id under both names.
        public string _open_id
        {
            get { return open_id; }
            set { open_id = value; }
        }

        public string GetTokenByType(int type)
        {
            string value;
            return token.TryGetValue(type, out value) ? value : string.Empty;
        }
    }
}
