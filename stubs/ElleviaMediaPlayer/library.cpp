// Stand-in for the native media player library ElleviaMediaPlayer (not available): set-up, the
// last error, the media-channel list of a server (global number and active flag from each
// channel's registry node), the pictures of a channel, bitmaps and the decompression buffers.
#include "player.h"

#include <algorithm>
#include <cstdio>

using namespace dbi;

namespace
{
  thread_local int LastCode = 0;
  thread_local ustring LastText;

  Server* Connected(Connection* c)
  {
    if (c && c->Target) return c->Target;
    player::Fail(1, "The connection is not connected to a server.");
    return nullptr;
  }

  uint32_t Read32(const std::vector<uint8_t>& d, size_t at) { return d[at] | d[at + 1] << 8 | d[at + 2] << 16 | (uint32_t)d[at + 3] << 24; }
  uint16_t Read16(const std::vector<uint8_t>& d, size_t at) { return (uint16_t)(d[at] | d[at + 1] << 8); }
  void Put32(std::vector<uint8_t>& d, uint32_t v) { for (int i = 0; i < 4; i++) d.push_back((uint8_t)(v >> (8 * i))); }
  void Put16(std::vector<uint8_t>& d, uint16_t v) { d.push_back((uint8_t)v); d.push_back((uint8_t)(v >> 8)); }
}

namespace player
{
  void Fail(int code, const std::string& text)
  {
    LastCode = code;
    LastText = Widen(text);
  }

  std::vector<Picture> Pictures(Connection* c, int64_t channel, int64_t beginUtcMs, int64_t endUtcMs)
  {
    std::lock_guard<std::mutex> lock(Lock());
    std::vector<Picture> list;
    Server* s = Connected(c);
    if (!s) return list;
    for (auto& p : s->Pictures)
      if (p.Channel == channel && (!beginUtcMs || p.TimeUtcMs >= beginUtcMs) && (!endUtcMs || p.TimeUtcMs <= endUtcMs))
        list.push_back(p);
    std::stable_sort(list.begin(), list.end(), [](const Picture& a, const Picture& b) { return a.TimeUtcMs < b.TimeUtcMs; });
    return list;
  }

  // The event that was running on the channel when the picture was taken (the newest one).
  bool EventOf(Connection* c, int64_t channel, int64_t timeUtcMs, int64_t& id, int64_t& typeId)
  {
    std::lock_guard<std::mutex> lock(Lock());
    bool found = false;
    if (!c || !c->Target) return false;
    for (auto& e : c->Target->Events)
      if (std::find(e.Channels.begin(), e.Channels.end(), channel) != e.Channels.end() && e.StartUtcMs <= timeUtcMs && (!e.StopUtcMs || timeUtcMs <= e.StopUtcMs))
      {
        id = e.Id;
        typeId = e.TypeId;
        found = true;
      }
    return found;
  }

  // BMP: 'BM', the pixel offset at 10, the info header's width at 18, height at 22 (negative: top
  // row first), bits per pixel at 28 (24 or 32), compression at 30 (none).
  bool DecodeBitmap(const std::vector<uint8_t>& d, int32_t& width, int32_t& height, std::vector<uint8_t>& pixels)
  {
    if (d.size() < 54 || d[0] != 'B' || d[1] != 'M' || Read32(d, 30) != 0) return false;
    uint32_t offset = Read32(d, 10);
    int32_t w = (int32_t)Read32(d, 18), h = (int32_t)Read32(d, 22);
    int bits = Read16(d, 28);
    bool topDown = h < 0;
    if (topDown) h = -h;
    if (w <= 0 || h <= 0 || (bits != 24 && bits != 32)) return false;
    size_t stride = ((size_t)w * bits / 8 + 3) & ~(size_t)3;
    if (offset + stride * h > d.size()) return false;
    width = w;
    height = h;
    pixels.assign((size_t)w * h * 4, 255);
    for (int32_t y = 0; y < h; y++)
    {
      const uint8_t* row = &d[offset + stride * (topDown ? y : h - 1 - y)];
      for (int32_t x = 0; x < w; x++)
        memcpy(&pixels[((size_t)y * w + x) * 4], row + (size_t)x * bits / 8, bits / 8);
    }
    return true;
  }

  bool WriteBitmap(const ustring& fileName, int32_t width, int32_t height, const uint8_t* pixels)
  {
    size_t stride = ((size_t)width * 3 + 3) & ~(size_t)3;
    std::vector<uint8_t> d{ 'B', 'M' };
    Put32(d, (uint32_t)(54 + stride * height));
    Put32(d, 0);
    Put32(d, 54);
    Put32(d, 40);
    Put32(d, (uint32_t)width);
    Put32(d, (uint32_t)height);
    Put16(d, 1);
    Put16(d, 24);
    for (int i = 0; i < 6; i++) Put32(d, 0);
    for (int32_t y = height - 1; y >= 0; y--)
    {
      for (int32_t x = 0; x < width; x++)
        d.insert(d.end(), pixels + ((size_t)y * width + x) * 4, pixels + ((size_t)y * width + x) * 4 + 3);
      d.resize(d.size() + stride - (size_t)width * 3, 0);
    }
    FILE* f = fopen(Narrow(fileName).c_str(), "wb");
    if (!f) { Fail(2, "The file cannot be written: " + Narrow(fileName)); return false; }
    bool written = fwrite(d.data(), 1, d.size(), f) == d.size();
    fclose(f);
    if (!written) Fail(2, "The file cannot be written: " + Narrow(fileName));
    return written;
  }
}

extern "C"
{
  int32_t GMP_GetLastError(char16_t* text, int32_t size)
  {
    CopyW(text, (size_t)size, LastText);
    return LastCode;
  }

  // Nothing to set up: the stand-in paints no windows.
  bool GMP_InitializeMediaPlayerDLL(void*)
  {
    return true;
  }

  bool GMP_GetMediaChannelCount(Connection* c, int32_t, int32_t, int32_t* count)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = Connected(c);
    if (!s) return false;
    *count = (int32_t)s->Channels.size();
    return true;
  }

  bool GMP_GetMediaChannelRecord(Connection* c, int32_t, int32_t, int32_t index, TMediaChannelRecord* record, char16_t* name, int32_t nameSize, char16_t* desc, int32_t descSize)
  {
    std::lock_guard<std::mutex> lock(Lock());
    Server* s = Connected(c);
    if (!s) return false;
    if (index < 0 || (size_t)index >= s->Channels.size()) { player::Fail(3, "No such media channel."); return false; }
    const Channel& channel = s->Channels[index];
    record->ChannelID = channel.Id;
    // The global number and whether the channel is active stand in the channel's registry node
    // (none: 0 and inactive).
    record->GlobalNumber = 0;
    record->IsActive = 0;
    if (Node* channels = FindPath(&s->Registry, "System/MediaChannels", false))
      for (auto& node : channels->Children)
      {
        Value* id = node->FindValue("MediaChannelID");
        if (!id || id->Int != channel.Id) continue;
        if (Value* number = node->FindValue("GlobalNumber")) record->GlobalNumber = number->Int;
        if (Value* active = node->FindValue("Active")) record->IsActive = active->Int != 0;
      }
    ustring text = Widen(channel.Name);
    record->NameLength = (int32_t)text.size();
    record->DescLength = 0;
    CopyW(name, (size_t)nameSize, text);
    CopyW(desc, (size_t)descSize, ustring());
    return true;
  }

  bool GMP_CreateDecompBuffer(DecompBuffer** buffer)
  {
    *buffer = new DecompBuffer();
    return true;
  }

  bool DecompBuffer_Destroy(DecompBuffer* buffer)
  {
    delete buffer;
    return true;
  }

  bool DecompBuffer_GetBufPointer(DecompBuffer* b, void** pixels, uint32_t* width, uint32_t* height, uint32_t* pitch)
  {
    if (b->Pixels.empty()) { player::Fail(4, "The buffer holds no picture yet."); return false; }
    *pixels = b->Pixels.data();
    *width = (uint32_t)b->Width;
    *height = (uint32_t)b->Height;
    *pitch = (uint32_t)b->Width * 4;
    return true;
  }
}
