// Stand-in for the native media player library ElleviaMediaPlayer (not available): a plain player
// over the ElleviaDBI stand-in's in-process servers. It lists a server's media channels; a viewer
// keeps what is set on it and, when it is connected or played, hands the channel's stored pictures
// (uncompressed bitmaps, so no codec is needed) to its new-data, render and custom-draw callbacks or,
// off-screen, into its decompression buffer; it writes a single picture as a bitmap file. An export
// writes the selected pictures into a backup file. It paints no window.
#pragma once

#include "dbi.h"
#include "ElleviaVCA.h"

#include <mutex>
#include <string>
#include <vector>

namespace player
{
  void Fail(int code, const std::string& text);

  // The pictures of a channel of the connection's server, oldest first; only those from
  // BeginUtcMs to EndUtcMs (0: open) when given.
  std::vector<dbi::Picture> Pictures(dbi::Connection* c, int64_t channel, int64_t beginUtcMs = 0, int64_t endUtcMs = 0);
  bool EventOf(dbi::Connection* c, int64_t channel, int64_t timeUtcMs, int64_t& id, int64_t& typeId);

  // A picture as 32-bit pixels (B, G, R, A), top row first; false when the data is no bitmap.
  bool DecodeBitmap(const std::vector<uint8_t>& data, int32_t& width, int32_t& height, std::vector<uint8_t>& pixels);
  // A 24-bit bitmap file of 32-bit pixels.
  bool WriteBitmap(const std::u16string& fileName, int32_t width, int32_t height, const uint8_t* pixels);
}

// Structs of the library's C API (laid out as part 002 declares them).
struct TElleviaMediaDesc { int64_t MediaID, ChannelID, TimeUtcMs; int32_t MediaClass, Width, Height; uint32_t DataSize; const void* Data; };
struct TPicData { TElleviaMediaDesc* MediaDesc; int64_t PicTimeUtcMs, PicID, EventID, EventTypeID, EventCount; int32_t MOSValue, User1; };
struct TRect { int32_t Left, Top, Right, Bottom; };
struct TMPConnectData
{
  int32_t StructSize, ConnectionType;
  dbi::Connection* Connection;
  int32_t MediumType, Bandwidth;
  int64_t MediaChID;
  const char16_t* MediaChDesc;
  uint8_t DisableAudio, NoClearOnConnect, PlayLoop, Wait;
  int32_t Reserved;
};
struct TMediaChannelRecord { int64_t ChannelID, GlobalNumber; int32_t IsActive, NameLength, DescLength; } __attribute__((packed, aligned(4)));

struct DecompBuffer
{
  int32_t Width = 0, Height = 0, Format = 0;
  std::vector<uint8_t> Pixels;
};
