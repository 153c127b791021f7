// Stand-in for the native action library ElleviaActions (not available): the entry points that
// part 011's C++/CLI glue calls to read a message from a binary or text buffer and to store one
// into a buffer. The ElleviaAct_* ones work on the handles of part 019's entry points (a TAction,
// closed with ElleviaAct_CloseHandle); the GCore_Action_* ones on the IUnknown action objects of
// part 008's entry points (created with one reference, freed by Release). All use the one binary
// and text form of actions.h.
//
// Expected class (ALVEZO.Ellevia.PLC.MessageClass): 0 any message, 3 an action, 4 a match action.
// A message of another class is not read.
// Text buffers: A holds UTF-8 bytes (UseUTF8Encoding) or ANSI bytes (Latin-1; a character it
// lacks is written as '?'); W holds UTF-16 units, or with UseUTF8Encoding UTF-8 bytes (as
// ElleviaAct_CreateFromTextBufferW reads them). A text ends after BufferSize units or at a NUL.
// ReadChars gets the units read (binary: the bytes of the one message read), 0 when nothing was
// read. A store writes the form when it fits in BufferSize units (a text gets a NUL after it when
// there is room) and returns true; else false. BytesWritten / CharsWritten get the units that the
// form takes (without the NUL) either way, 0 for a null message.
#include "actions.h"

#include <cstdlib>
#include <cstring>

using namespace ElleviaActions;

extern "C"
{
  int32_t GCore_Action_CreateIElleviaMessagePointerFromBinBuffer(void** message, const uint8_t* buffer, int32_t size);
  int32_t GCore_Action_CreateIElleviaMessagePointerFromTextBuffer(void** message, const char16_t* buffer, int32_t size);
}

namespace
{
  const uint32_t ClassAny = 0, ClassAction = 3, ClassMatchAction = 4;

  bool IsClass(bool match, uint32_t expected)
  {
    return expected == ClassAny || expected == (match ? ClassMatchAction : ClassAction);
  }

  // Slots of IGCoreMessage on part 008's objects.
  const int SlotRelease = 2, SlotGetMessageClass = 3, SlotWriteToTextInternal = 4, SlotWriteToTextPlain = 5,
            SlotWriteToBinBuffer = 6;

  template <class R, class... A> R Call(void* object, int slot, A... args)
  {
    typedef R (*Fn)(void*, A...);
    return ((Fn*)*(void**)object)[slot](object, args...);
  }

  // The object if it is of the expected class, else it is released.
  void* Expect(void* object, uint32_t expected)
  {
    if (object && !IsClass(Call<int32_t>(object, SlotGetMessageClass) == ClassMatchAction, expected))
    {
      Call<uint32_t>(object, SlotRelease);
      object = nullptr;
    }
    return object;
  }

  // The text of a buffer; units gets the units up to BufferSize or the first NUL.
  ustring TextOf(const void* buffer, uint32_t size, bool wide, bool utf8, uint32_t& units)
  {
    units = 0;
    if (wide && !utf8)
    {
      const char16_t* s = static_cast<const char16_t*>(buffer);
      while (units < size && s[units]) ++units;
      return ustring(s, units);
    }
    const char* s = static_cast<const char*>(buffer);
    while (units < size && s[units]) ++units;
    if (utf8) return FromUtf8(std::string(s, units));
    ustring text;
    for (uint32_t i = 0; i < units; ++i) text += (char16_t)(uint8_t)s[i];
    return text;
  }

  void* ActionFromText(const void* buffer, uint32_t size, uint32_t expected, bool wide, bool utf8, uint32_t* readChars)
  {
    uint32_t units = 0;
    TAction* action = buffer ? ReadText(TextOf(buffer, size, wide, utf8, units)) : nullptr;
    if (action && !IsClass(action->Match, expected))
    {
      delete action;
      action = nullptr;
    }
    if (readChars) *readChars = action ? units : 0;
    return action;
  }

  void* ObjectFromText(const void* buffer, uint32_t size, uint32_t expected, bool wide, bool utf8, uint32_t* readChars)
  {
    uint32_t units = 0;
    void* object = nullptr;
    if (buffer)
    {
      ustring text = TextOf(buffer, size, wide, utf8, units);
      GCore_Action_CreateIElleviaMessagePointerFromTextBuffer(&object, text.c_str(), (int32_t)text.size());
    }
    object = Expect(object, expected);
    if (readChars) *readChars = object ? units : 0;
    return object;
  }

  // Writes the units into the buffer when they fit; *written gets their count either way.
  bool Put(const void* units, size_t count, size_t unitSize, bool terminate, void* buffer, uint32_t size, uint32_t* written)
  {
    if (written) *written = (uint32_t)count;
    if (!buffer || count > size) return false;
    memcpy(buffer, units, count * unitSize);
    if (terminate && count < size) memset(static_cast<uint8_t*>(buffer) + count * unitSize, 0, unitSize);
    return true;
  }

  bool PutText(const ustring& text, void* buffer, uint32_t size, bool wide, bool utf8, uint32_t* written)
  {
    if (wide && !utf8) return Put(text.data(), text.size(), 2, true, buffer, size, written);
    std::string narrow;
    if (utf8) narrow = ToUtf8(text);
    else for (char16_t c : text) narrow += c < 0x100 ? (char)c : '?';
    return Put(narrow.data(), narrow.size(), 1, true, buffer, size, written);
  }

  bool ActionToText(void* handle, void* buffer, uint32_t size, bool plain, bool wide, bool utf8, uint32_t* written)
  {
    if (written) *written = 0;
    TAction* action = static_cast<TAction*>(handle);
    return action && PutText(WriteText(*action, plain), buffer, size, wide, utf8, written);
  }

  // The text form of an object (a BSTR of the object, freed here).
  bool ObjectToText(void* object, void* buffer, uint32_t size, bool plain, bool wide, bool utf8, uint32_t* written)
  {
    if (written) *written = 0;
    if (!object) return false;
    char16_t* text = nullptr;
    Call<void>(object, plain ? SlotWriteToTextPlain : SlotWriteToTextInternal, &text);
    ustring s = text ? text : u"";
    if (text) free(reinterpret_cast<uint32_t*>(text) - 1);
    return PutText(s, buffer, size, wide, utf8, written);
  }
}

extern "C"
{
  void* ElleviaAct_CreateFromTextBufferA(const char* buffer, uint32_t size, uint32_t expectedClass, bool useUtf8, uint32_t* readChars)
  {
    return ActionFromText(buffer, size, expectedClass, false, useUtf8, readChars);
  }

  bool ElleviaAct_StoreToTextBufferA(void* handle, char* buffer, uint32_t size, bool plain, bool useUtf8, uint32_t* charsWritten)
  {
    return ActionToText(handle, buffer, size, plain, false, useUtf8, charsWritten);
  }

  bool ElleviaAct_StoreToTextBufferW(void* handle, char16_t* buffer, uint32_t size, bool plain, bool useUtf8, uint32_t* charsWritten)
  {
    return ActionToText(handle, buffer, size, plain, true, useUtf8, charsWritten);
  }

  void* GCore_Action_CreateFromBinBuffer(const void* buffer, uint32_t size, uint32_t expectedClass, uint32_t* readChars)
  {
    size_t used = 0;
    void* object = nullptr;
    if (TAction* action = buffer ? ReadBin(static_cast<const uint8_t*>(buffer), size, &used) : nullptr)
    {
      delete action;
      GCore_Action_CreateIElleviaMessagePointerFromBinBuffer(&object, static_cast<const uint8_t*>(buffer), (int32_t)used);
    }
    object = Expect(object, expectedClass);
    if (readChars) *readChars = object ? (uint32_t)used : 0;
    return object;
  }

  void* GCore_Action_CreateFromTextBufferA(const char* buffer, uint32_t size, uint32_t expectedClass, bool useUtf8, uint32_t* readChars)
  {
    return ObjectFromText(buffer, size, expectedClass, false, useUtf8, readChars);
  }

  void* GCore_Action_CreateFromTextBufferW(const char16_t* buffer, uint32_t size, uint32_t expectedClass, bool useUtf8, uint32_t* readChars)
  {
    return ObjectFromText(buffer, size, expectedClass, true, useUtf8, readChars);
  }

  // The bytes of the object's WriteToBinBuffer (one block after its 32-bit count, freed here).
  bool GCore_Action_StoreToBinBuffer(void* object, void* buffer, uint32_t size, uint32_t* bytesWritten)
  {
    if (bytesWritten) *bytesWritten = 0;
    if (!object) return false;
    uint8_t* bytes = nullptr;
    int32_t count = 0;
    Call<void>(object, SlotWriteToBinBuffer, &bytes, &count);
    bool ok = Put(bytes, (size_t)count, 1, false, buffer, size, bytesWritten);
    if (bytes) free(bytes - 4);
    return ok;
  }

  bool GCore_Action_StoreToTextBufferA(void* object, char* buffer, uint32_t size, bool plain, bool useUtf8, uint32_t* charsWritten)
  {
    return ObjectToText(object, buffer, size, plain, false, useUtf8, charsWritten);
  }

  bool GCore_Action_StoreToTextBufferW(void* object, char16_t* buffer, uint32_t size, bool plain, bool useUtf8, uint32_t* charsWritten)
  {
    return ObjectToText(object, buffer, size, plain, true, useUtf8, charsWritten);
  }
}
