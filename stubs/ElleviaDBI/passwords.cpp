// Stand-in for the native client library ElleviaDBI (not available): the encoded password form that
// part 011's DBIHelperFunctions.EncodePassword produces (hex digits of the UTF-16LE bytes).
#include "dbi.h"

namespace dbi
{
  // True when the given password is the stored one, plain or encoded.
  bool PasswordMatches(const ustring& given, const std::string& stored)
  {
    if (Narrow(given) == stored) return true;
    static const char digits[] = "0123456789ABCDEF";
    std::string encoded;
    for (char16_t ch : Widen(stored))
      for (int b = 0; b < 2; b++)
      {
        unsigned byte = (ch >> (8 * b)) & 0xFF;
        encoded += digits[byte >> 4];
        encoded += digits[byte & 15];
      }
    return Narrow(given) == encoded;
  }
}
