// Stand-in for the native media player library ElleviaMediaPlayer (not available): video exports.
// An export reads the pictures of the selected channels and time range from the server its
// database info names and writes them into a backup file (a text line per sample, then its bytes),
// reporting the progress and then that it is finished to its status callback.
#include "player.h"

#include <algorithm>
#include <cstdio>

using namespace dbi;

// ElleviaBackupFormat: only the player's own backup file is written.
enum { bfBackupFile = 0 };

struct TBackupParams
{
  int32_t StructSize, Format;
  const char16_t* FileName;
  int64_t SelectionBeginUtcMs, SelectionEndUtcMs;
  const int64_t* MediaChannels;
  int32_t MediaChannelCount, InsertTextOpt;
};
struct TBackupStatus { int32_t Finished, Progress; int64_t SamplesWritten; };
typedef void (*StatusCallback)(void* instance, const TBackupStatus* status);

struct Export
{
  Connection* Source = nullptr;
  int64_t Channel = 0;
  std::vector<int64_t> Channels;
  ustring Text, Comment;
  StatusCallback Status = nullptr;
  void* StatusInstance = nullptr;
};

extern "C"
{
  bool GMP_CreateMPExport(Export** e)
  {
    *e = new Export();
    return true;
  }

  bool Export_Destroy(Export* e)
  {
    delete e;
    return true;
  }

  bool Export_SetStatusCallback(Export* e, StatusCallback callback, void* instance)
  {
    e->Status = callback;
    e->StatusInstance = instance;
    return true;
  }

  bool Export_SetDatabaseInfo(Export* e, const TMPConnectData* data, uint32_t count, const TMediaChannelRecord* channels, const char16_t* text)
  {
    if (!data->Connection || !data->Connection->Target) { player::Fail(20, "The connect data names no connected server."); return false; }
    e->Source = data->Connection;
    e->Channel = data->MediaChID;
    e->Channels.clear();
    for (uint32_t i = 0; i < count; i++) e->Channels.push_back(channels[i].ChannelID);
    e->Text = FromW(text ? text : u"");
    return true;
  }

  bool Export_SetUserComment(Export* e, const char16_t* comment)
  {
    e->Comment = FromW(comment ? comment : u"");
    return true;
  }

  // The file is FileName, with the format's extension when it has none; the channels are those of
  // the parameters, else those of the database info, else its media channel.
  bool Export_ExportDatabaseSilent(Export* e, const TBackupParams* p)
  {
    if (!e->Source) { player::Fail(21, "The export has no database info."); return false; }
    if (p->Format != bfBackupFile) { player::Fail(22, "The stand-in writes backup files only: it has no MPEG encoder."); return false; }
    std::vector<int64_t> channels(p->MediaChannels, p->MediaChannels + p->MediaChannelCount);
    if (channels.empty()) channels = e->Channels;
    if (channels.empty()) channels.push_back(e->Channel);
    std::vector<Picture> samples;
    for (int64_t channel : channels)
      for (auto& picture : player::Pictures(e->Source, channel, p->SelectionBeginUtcMs, p->SelectionEndUtcMs))
        samples.push_back(picture);
    if (samples.empty()) { player::Fail(23, "The selection holds no pictures."); return false; }
    std::stable_sort(samples.begin(), samples.end(), [](const Picture& a, const Picture& b) { return a.TimeUtcMs < b.TimeUtcMs; });

    std::string name = Narrow(FromW(p->FileName));
    size_t slash = name.find_last_of("/\\");
    if (name.find('.', slash == std::string::npos ? 0 : slash + 1) == std::string::npos) name += ".gbf";
    FILE* f = fopen(name.c_str(), "wb");
    if (!f) { player::Fail(24, "The file cannot be written: " + name); return false; }
    fprintf(f, "backup %s\ncomment %s\n", Narrow(e->Text).c_str(), Narrow(e->Comment).c_str());
    TBackupStatus status{ 0, 0, 0 };
    for (auto& sample : samples)
    {
      fprintf(f, "sample %lld %lld %lld %zu\n", (long long)sample.Id, (long long)sample.Channel, (long long)sample.TimeUtcMs, sample.Data.size());
      fwrite(sample.Data.data(), 1, sample.Data.size(), f);
      fputc('\n', f);
      status.SamplesWritten++;
      status.Progress = (int32_t)(status.SamplesWritten * 100 / (int64_t)samples.size());
      if (e->Status) e->Status(e->StatusInstance, &status);
    }
    fclose(f);
    status.Finished = 1;
    if (e->Status) e->Status(e->StatusInstance, &status);
    return true;
  }
}
