// Stand-in for the native connection library ConnectionHandler (not available): the connection
// file. Plain text: "system = <id>" of the machine that wrote it, then one [connection] section
// per connection with "name = value" lines. A password is written only for a connection that
// saves it; a file from another system gives its passwords up.
#include "connectionhandler.h"

#include <fstream>
#include <sstream>
#include <unistd.h>

using namespace ch;

namespace
{
  std::string Escape(const ustring& value)
  {
    std::string r;
    for (char c : dbi::Narrow(value))
      if (c == '\\') r += "\\\\"; else if (c == '\n') r += "\\n"; else if (c != '\r') r += c;
    return r;
  }

  ustring Unescape(const std::string& value)
  {
    std::string r;
    for (size_t i = 0; i < value.size(); i++)
      if (value[i] == '\\' && i + 1 < value.size()) r += value[++i] == 'n' ? '\n' : value[i];
      else r += value[i];
    return dbi::Widen(r);
  }

  std::string Trim(const std::string& s)
  {
    size_t b = s.find_first_not_of(" \t\r"), e = s.find_last_not_of(" \t\r");
    return b == std::string::npos ? "" : s.substr(b, e - b + 1);
  }

  std::string GuidText(const dbi::Guid& g)
  {
    static const int order[16] = { 3, 2, 1, 0, 5, 4, 7, 6, 8, 9, 10, 11, 12, 13, 14, 15 };
    char text[40], *p = text;
    *p++ = '{';
    for (int i = 0; i < 16; i++)
    {
      p += sprintf(p, "%02X", g.Bytes[order[i]]);
      if (i == 3 || i == 5 || i == 7 || i == 9) *p++ = '-';
    }
    *p++ = '}';
    *p = 0;
    return text;
  }
}

namespace ch
{
  std::string SystemId()
  {
    std::ifstream id("/etc/machine-id");
    std::string line;
    if (id && std::getline(id, line) && !Trim(line).empty()) return Trim(line);
    char host[256] = "";
    gethostname(host, sizeof host - 1);
    return host;
  }

  bool ReadFile(const std::string& path, std::vector<Conn*>& list, bool& foreignSystem)
  {
    std::ifstream in(path);
    if (!in) return false;
    std::string line, system;
    std::vector<Conn*> read;
    Conn* c = nullptr;
    while (std::getline(in, line))
    {
      std::string t = Trim(line);
      if (t.empty() || t[0] == '#') continue;
      if (t == "[connection]") { read.push_back(c = NewConn()); continue; }
      size_t eq = t.find('=');
      if (eq == std::string::npos) continue;
      std::string name = Trim(t.substr(0, eq)), value = Trim(t.substr(eq + 1));
      if (!c) { if (name == "system") system = value; continue; }
      ustring text = Unescape(value);
      int number = atoi(value.c_str());
      bool flag = value == "1" || value == "true";
      if (name == "key") dbi::ParseGuid(value, c->Key);
      else if (name == "alias") c->Alias = text;
      else if (name == "address") c->Address = text;
      else if (name == "description") c->Descr = text;
      else if (name == "group") c->Group = text;
      else if (name == "user1") c->User1 = text;
      else if (name == "user2") c->User2 = text;
      else if (name == "filename") c->FileName = text;
      else if (name == "password1") c->PW1 = text;
      else if (name == "password2") c->PW2 = text;
      else if (name == "auto") c->Auto = flag;
      else if (name == "hide") c->Hide = flag;
      else if (name == "nosavepassword") c->NoSavePW = flag;
      else if (name == "nouserchange") c->NoUserChange = flag;
      else if (name == "reconnect") c->Reconnect = flag;
      else if (name == "savepassword") c->SavePW = flag;
      else if (name == "cryptalgo") c->CryptAlgo = number;
      else if (name == "bandwidth") c->Bandwidth = number;
      else if (name == "mediumtype") c->MediumType = number;
      else if (name == "type") c->Type = number;
      else if (name == "connectiontype") c->ConnectionType = number;
    }
    foreignSystem = !system.empty() && system != SystemId();
    for (Conn* r : read)
    {
      if (foreignSystem) { r->PW1.clear(); r->PW2.clear(); }
      list.push_back(r);
    }
    return true;
  }

  bool WriteFile(const std::string& path, const std::vector<Conn*>& list)
  {
    std::ostringstream out;
    out << "# connection file\nsystem = " << SystemId() << "\n";
    for (Conn* c : list)
    {
      bool password = c->SavePW && !c->NoSavePW;
      out << "\n[connection]\nkey = " << GuidText(c->Key) << "\nalias = " << Escape(c->Alias) << "\naddress = " << Escape(c->Address)
          << "\ndescription = " << Escape(c->Descr) << "\ngroup = " << Escape(c->Group) << "\nuser1 = " << Escape(c->User1)
          << "\nuser2 = " << Escape(c->User2) << "\nfilename = " << Escape(c->FileName)
          << "\npassword1 = " << (password ? Escape(c->PW1) : "") << "\npassword2 = " << (password ? Escape(c->PW2) : "")
          << "\nauto = " << c->Auto << "\nhide = " << c->Hide << "\nnosavepassword = " << c->NoSavePW
          << "\nnouserchange = " << c->NoUserChange << "\nreconnect = " << c->Reconnect << "\nsavepassword = " << c->SavePW
          << "\ncryptalgo = " << c->CryptAlgo << "\nbandwidth = " << c->Bandwidth << "\nmediumtype = " << c->MediumType
          << "\ntype = " << c->Type << "\nconnectiontype = " << c->ConnectionType << "\n";
    }
    std::ofstream file(path, std::ios::trunc);
    if (!file) return false;
    file << out.str();
    return (bool)file;
  }
}
