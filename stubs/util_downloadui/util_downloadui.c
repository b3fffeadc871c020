/*
 * Stand-in for util_downloadui.dll, the download service's client library that utilDownloadui
 * (utilDownloadui) P/Invokes for nordaro. It downloads nothing: it reads the
 * start parameters from util_downloadui.ini beside the library, counts each CoreExecute call
 * (one per 16 ms tick of nordaro) as a tick, walks a started download through Prepare, Verify and
 * Downloading segment by segment to done, releasable and released, raises the error the settings
 * name, gives a client the server's scene and exit request from the settings (re-read once a
 * second), and reports the Test and Service switches from the T and S keys (on Windows).
 */
#ifdef _WIN32
#include <windows.h>
#define API __declspec(dllexport)
#define CALL __stdcall
#else
#define _GNU_SOURCE
#include <dlfcn.h>
#define API __attribute__((visibility("default")))
#define CALL
#endif
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Layouts of utilDownloadui: InitialParam.Param (532 bytes) and Fetcher.DownloadProgress (12). */
#pragma pack(push, 4)
typedef struct { uint16_t Left, Top, Width, Height; } DisplayArea;
typedef struct { uint16_t ServerName[32], ClientName[32]; } PropertySetting;
typedef struct {
	uint16_t DownloadVersion[32], UpdateVersion[32];
	bool IsServer, IsShowWarning;
	int32_t InitialScene;
	DisplayArea DisplayArea;
	int32_t Lang;
	PropertySetting PropertySetting[3];
} Param;
typedef struct { int32_t NumSegs, TotalSegs, State; } DownloadProgress;
#pragma pack(pop)
_Static_assert(sizeof(Param) == 532, "Param must match utilDownloadui.InitialParam.Param");

enum { PREPARE, VERIFY, DOWNLOADING };
enum { SCENE_DOWNLOADING, SCENE_STAY, SCENE_CONFIRMING, SCENE_BUSY };

/* What the settings file says. */
static struct { Param param; bool loaded; int scene, exit, segments, ticks, error, errorSegment; } s;
/* Where the download is. */
static struct {
	bool running, done, releasing, released, errorRaised, down[2], on[2];
	int state, segs, tick, reread, number;
} d;

/* UTF-8 to UTF-16, at most 31 units and the terminator. */
static void utf16(uint16_t *dst, const char *src)
{
	int n = 0;
	while (*src && n < 31) {
		uint32_t c = (unsigned char)*src++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more)
			c &= 0x3F >> more;
		while (more-- && (*src & 0xC0) == 0x80)
			c = c << 6 | (*src++ & 0x3F);
		if (c >= 0x10000) {
			if (n > 29)
				break;
			c -= 0x10000;
			dst[n++] = (uint16_t)(0xD800 | c >> 10);
			c = 0xDC00 | (c & 0x3FF);
		}
		dst[n++] = (uint16_t)c;
	}
	dst[n] = 0;
}

/* util_downloadui.ini in the folder of this library. */
static void settingsPath(char *path, size_t size)
{
	char *name;
#ifdef _WIN32
	HMODULE h = NULL;
	GetModuleHandleExA(GET_MODULE_HANDLE_EX_FLAG_FROM_ADDRESS | GET_MODULE_HANDLE_EX_FLAG_UNCHANGED_REFCOUNT,
		(LPCSTR)&settingsPath, &h);
	GetModuleFileNameA(h, path, (DWORD)size);
	name = strrchr(path, '\\');
#else
	Dl_info info;
	dladdr((void *)&settingsPath, &info);
	snprintf(path, size, "%s", info.dli_fname);
	name = strrchr(path, '/');
#endif
	name = name ? name + 1 : path;
	snprintf(name, size - (size_t)(name - path), "util_downloadui.ini");
}

/* Reads key=value lines; all of them at start, only scene and exit afterwards. */
static void load(bool whole)
{
	static const char *langs[3] = { "jp", "en", "ch" };
	char path[1024], line[256], *v;
	Param *p = &s.param;
	FILE *f;
	int i;

	settingsPath(path, sizeof path);
	if (!(f = fopen(path, "r")))
		return;
	s.loaded = true;
	while (fgets(line, sizeof line, f)) {
		if (line[0] == '#' || !(v = strchr(line, '=')))
			continue;
		*v++ = 0;
		v[strcspn(v, "\r\n")] = 0;
		if (!strcmp(line, "scene"))
			s.scene = atoi(v);
		else if (!strcmp(line, "exit"))
			s.exit = atoi(v);
		else if (!whole)
			continue;
		else if (!strcmp(line, "server"))
			p->IsServer = atoi(v) != 0;
		else if (!strcmp(line, "warning"))
			p->IsShowWarning = atoi(v) != 0;
		else if (!strcmp(line, "area"))
			sscanf(v, "%hu,%hu,%hu,%hu", &p->DisplayArea.Left, &p->DisplayArea.Top,
				&p->DisplayArea.Width, &p->DisplayArea.Height);
		else if (!strcmp(line, "lang"))
			p->Lang = atoi(v);
		else if (!strcmp(line, "download_version"))
			utf16(p->DownloadVersion, v);
		else if (!strcmp(line, "update_version"))
			utf16(p->UpdateVersion, v);
		else if (!strcmp(line, "segments"))
			s.segments = atoi(v);
		else if (!strcmp(line, "ticks"))
			s.ticks = atoi(v);
		else if (!strcmp(line, "error"))
			s.error = atoi(v);
		else if (!strcmp(line, "error_segment"))
			s.errorSegment = atoi(v);
		else if (!strncmp(line, "server_name_", 12) || !strncmp(line, "client_name_", 12))
			for (i = 0; i < 3; i++)
				if (!strcmp(line + 12, langs[i]))
					utf16(line[0] == 's' ? p->PropertySetting[i].ServerName : p->PropertySetting[i].ClientName, v);
	}
	fclose(f);
	if (whole)
		p->InitialScene = s.scene;
}

/* No download running; data the server already holds (download done, version up waiting) is whole. */
static void reset(void)
{
	memset(&d, 0, sizeof d);
	if (s.param.InitialScene == SCENE_STAY || s.param.InitialScene == SCENE_CONFIRMING)
		d.segs = s.segments;
}

API void CALL CoreInit(void)
{
	memset(&s, 0, sizeof s);
	s.param.IsServer = true;
	s.param.Lang = 1;
	s.segments = 20;
	s.ticks = 30;
	load(true);
	reset();
}

/* One tick: switches, the settings a client follows, and one step of the download or release. */
API void CALL CoreExecute(void)
{
#ifdef _WIN32
	static const int keys[2] = { 'T', 'S' };
	for (int i = 0; i < 2; i++) {
		bool down = (GetAsyncKeyState(keys[i]) & 0x8000) != 0;
		d.on[i] = down && !d.down[i];
		d.down[i] = down;
	}
#endif
	if (++d.reread >= 60) {
		d.reread = 0;
		load(false);
	}
	if (!(d.running || d.releasing) || ++d.tick < s.ticks)
		return;
	d.tick = 0;
	if (d.releasing) {
		d.releasing = false;
		d.released = true;
	}
	else if (d.state != DOWNLOADING)
		d.state++;
	else {
		if (d.segs < s.segments)
			d.segs++;
		if (s.error && !d.errorRaised && d.segs >= s.errorSegment) {
			d.errorRaised = true;
			d.number = s.error;
			d.running = false;
		}
		else if (d.segs >= s.segments) {
			d.done = true;
			d.running = false;
		}
	}
}

API void CALL CoreReset(void) { reset(); }
API void CALL CoreExit(void) { d.running = d.releasing = false; }

/* True when the parameters came from the settings file. */
API bool CALL InitialParamGet(Param *param)
{
	*param = s.param;
	return s.loaded;
}

API int32_t CALL CatcherGetScene(void) { return s.scene; }
API bool CALL CatcherExitNeeded(void) { return s.exit != 0; }

API bool CALL ErrorIsOccurred(void) { return d.number != 0; }
API int32_t CALL ErrorGetNumber(void) { return d.number; }
API void CALL ErrorSetNumber(int32_t number) { d.number = number; }

/* Starts or resumes from the segments already done, through Prepare and Verify again. */
API void CALL FetcherStartDownload(void)
{
	if (!d.done) {
		d.running = true;
		d.state = PREPARE;
		d.tick = 0;
	}
}

API void CALL FetcherStopDownload(void) { d.running = false; }
API bool CALL FetcherIsDownloadDone(void) { return d.done; }
API bool CALL FetcherIsReleasable(void) { return d.done; }

API void CALL FetcherStartRelease(void)
{
	if (d.done && !d.released) {
		d.releasing = true;
		d.tick = 0;
	}
}

API bool CALL FetcherIsReleaseDone(void) { return d.released; }

API void CALL FetcherGetProgress(DownloadProgress *progress)
{
	progress->NumSegs = d.segs;
	progress->TotalSegs = s.segments;
	progress->State = d.state;
}

/* Test is switch 0, Service switch 1: on only in the tick its key went down. */
API bool CALL InputIsOnNow(int32_t sw) { return sw >= 0 && sw < 2 && d.on[sw]; }
