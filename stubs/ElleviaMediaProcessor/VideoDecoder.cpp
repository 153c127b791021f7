// Stand-in for the media processor library ElleviaMediaProcessor (the real one can't be had): the
// video decoder that part 005 reaches through its VideoDecoder_* imports. The samples the other
// stand-ins store are uncompressed bitmaps (BMP, 24 or 32 bits per pixel); the decoder reads one
// into 32-bit pixels, renders it scaled to the output size into the assigned buffer and hands the
// rendered picture to the registered render callbacks (part 009's privacy masks) in priority order.
#include "ElleviaVCA.h"

#include <algorithm>
#include <cstdlib>
#include <map>
#include <vector>

namespace
{
  // The media header part 005 lays in front of the sample bytes (TMediaHdr).
#pragma pack(push, 1)
  struct TMediaHdr { uint32_t Checksum; int32_t Flags; uint8_t MediaClass, SubClass; uint16_t DataOfs; uint32_t DataSize; int64_t SystemTime; };
#pragma pack(pop)
  static_assert(sizeof(TMediaHdr) == 24, "layout of part 005's TMediaHdr");

  struct Decoder
  {
    int CopyMode = 0;
    uint32_t DstFormat = rccARGB;
    int Width = 0, Height = 0;                 // of the last decoded picture
    std::vector<uint32_t> Pixels;              // top-down
    uint8_t* Buffer = nullptr; int Pitch = 0, BufferHeight = 0;
    int OutWidth = 0, OutHeight = 0;
    std::multimap<uint32_t, IDecompressorRenderCallback*> Callbacks;
  };

  uint32_t U32(const uint8_t* p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }

  bool DecodeBitmap(Decoder* d, const uint8_t* data, uint32_t size)
  {
    if (size < 54 || data[0] != 'B' || data[1] != 'M') return false;
    uint32_t offset = U32(data + 10);
    int32_t w = (int32_t)U32(data + 18), h = (int32_t)U32(data + 22);
    int bits = data[28] | data[29] << 8;
    if (w <= 0 || h == 0 || (bits != 24 && bits != 32)) return false;
    bool bottomUp = h > 0;
    h = std::abs(h);
    size_t stride = ((size_t)w * bits / 8 + 3) & ~(size_t)3;
    if (offset + stride * h > size) return false;
    d->Width = w; d->Height = h;
    d->Pixels.assign((size_t)w * h, 0);
    for (int y = 0; y < h; y++)
    {
      const uint8_t* row = data + offset + stride * (bottomUp ? h - 1 - y : y);
      for (int x = 0; x < w; x++)
      {
        const uint8_t* px = row + x * bits / 8;
        d->Pixels[(size_t)y * w + x] = px[0] | px[1] << 8 | px[2] << 16 | 0xFF000000u;
      }
    }
    return true;
  }

  bool Decode(Decoder* d, const void* desc)
  {
    const TMediaHdr* hdr = (const TMediaHdr*)desc;
    return hdr && DecodeBitmap(d, (const uint8_t*)desc + hdr->DataOfs, hdr->DataSize);
  }
}

struct TRenderSize { int32_t Width, Height; };

extern "C"
{
  int32_t VideoDecoder_Create(Decoder** handle) { *handle = new Decoder(); return 0; }

  void VideoDecoder_Destroy(Decoder* d)
  {
    for (auto& c : d->Callbacks) c.second->Release();
    delete d;
  }

  void VideoDecoder_SetCopyMode(Decoder* d, int32_t mode) { d->CopyMode = mode; }

  void VideoDecoder_RegisterDecompressorCallback(Decoder* d, uint32_t priority, IDecompressorRenderCallback* cb)
  {
    for (auto& c : d->Callbacks) if (c.second == cb) return;
    cb->AddRef();
    d->Callbacks.insert({ priority, cb });
  }

  void VideoDecoder_DeregisterDecompressorCallback(Decoder* d, IDecompressorRenderCallback* cb)
  {
    for (auto it = d->Callbacks.begin(); it != d->Callbacks.end(); ++it)
      if (it->second == cb) { cb->Release(); d->Callbacks.erase(it); return; }
  }

  // Decodes the sample; -1 when it holds no picture this decoder reads.
  int32_t VideoDecoder_DecompressImage(Decoder* d, const void* desc) { return Decode(d, desc) ? 0 : -1; }

  // The size of the last decoded picture; -1 when there is none.
  int32_t VideoDecoder_GetRenderInfo(Decoder* d, TRenderSize* info)
  {
    if (d->Pixels.empty()) return -1;
    info->Width = d->Width;
    info->Height = d->Height;
    return 0;
  }

  void VideoDecoder_AssignBuffer(Decoder* d, uint8_t** planes, int32_t* pitches, int32_t height)
  {
    d->Buffer = planes[0];
    d->Pitch = pitches[0];
    d->BufferHeight = height;
  }

  void VideoDecoder_SetDstFormat(Decoder* d, uint32_t fourCC) { d->DstFormat = fourCC; }
  void VideoDecoder_SetOutputSize(Decoder* d, int32_t w, int32_t h) { d->OutWidth = w; d->OutHeight = h; }

  // Renders the sample at the output size into the assigned buffer and runs the render callbacks.
  int32_t VideoDecoder_RenderImage(Decoder* d, const void* desc, int32_t*, int32_t*)
  {
    if (!d->Buffer || d->DstFormat != rccARGB || !Decode(d, desc)) return -1;
    int w = d->OutWidth > 0 ? d->OutWidth : d->Width, h = std::min(d->OutHeight > 0 ? d->OutHeight : d->Height, d->BufferHeight);
    if (w * 4 > d->Pitch) return -1;
    for (int y = 0; y < h; y++)
    {
      uint32_t* row = (uint32_t*)(d->Buffer + (size_t)y * d->Pitch);
      for (int x = 0; x < w; x++)
        row[x] = d->Pixels[(size_t)(y * d->Height / h) * d->Width + x * d->Width / w];
    }
    TRenderImageInfo info{ w, h, d->Pitch, rccARGB };
    for (auto& c : d->Callbacks)
    {
      void* shown = c.second->AnalyseOrModifyRenderImage(d->Buffer, &info);
      if (shown && shown != d->Buffer)
        for (int y = 0; y < h; y++) memcpy(d->Buffer + (size_t)y * d->Pitch, (uint8_t*)shown + (size_t)y * info.Pitch, (size_t)w * 4);
    }
    return 0;
  }

  // Scales packed 4-byte pixels to the destination size (nearest pixel for every algorithm).
  bool IppResize8Bit4Interleaved(const uint8_t* src, uint32_t sw, uint32_t sh, uint32_t sp, uint8_t* dst, uint32_t dw, uint32_t dh, uint32_t dp, int32_t)
  {
    if (!src || !dst || !sw || !sh) return false;
    for (uint32_t y = 0; y < dh; y++)
      for (uint32_t x = 0; x < dw; x++)
        memcpy(dst + (size_t)y * dp + x * 4, src + (size_t)(y * sh / dh) * sp + (size_t)(x * sw / dw) * 4, 4);
    return true;
  }
}
