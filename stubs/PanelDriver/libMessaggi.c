/* Stand-in for Messaggi.DLL, the voice-message codec and store of the panel's voice board (App.config maps it here).
 *
 * Written from the program's calls (Centrale6 Living_Messaggi.cs, Living_Messaggio.cs, Living_Evento.cs, Comm.ScriviTerminali_50.cs, Comm.MessaggiTastiere.cs;
 * Centrale5 Comm.ScriviMessaggi.cs). Each function works on the program's voice image bufmsg (general.SIZE_DATA_FLASH,
 * 4,325,376 bytes), which Comm reads from and writes to the board unchanged:
 * - a table of one 10-byte entry a message at 0 (message i at i*10): bytes 0-3 the start, 4-7 the end of its body
 *   (little-endian offsets into the image), 8-9 its coding (little-endian), as Comm.MessaggiTastiere and FormToStruct read them;
 *   a message whose end is not past its start, or lies beyond the image, is void. The table holds
 *   InizializzaOggetti's count of entries (500, the program's MAX_NUM_MESSAGGI, until it is called); the bodies lie
 *   after it and below 0x3FFFF0, where the board keeps its version (inferred: from LeggiVersioneSchedaLogos). A new
 *   body takes the first free stretch that holds it, else the largest one, cut to its size; no other message moves,
 *   so a message written alone (ScriviMessaggi(quale)) leaves the others as the board holds them.
 * - coding 2 (code "1", the quality box checked) is 8-bit unsigned PCM, coding 1 (code "2") 4-bit IMA ADPCM, low
 *   nibble first, both at 8 kHz (inferred: the pages pass the two codes and read back codings 2 and 1, and count
 *   durations in tenths of a second; the board's own codings and rate are not in the first commit).
 * - the sound files are in the folder Canale (the program's path_msg, backslashes allowed): file.wav (a file the
 *   user loads, Living_Messaggio.btnLoad_Click), tts.wav (the speech engine's output, EseguiSpeakSuFileAppoggio4/51),
 *   rec.wav (what record_message records) and play.wav (what play_message plays), the last two named here; any PCM
 *   or float WAV is mixed to mono and resampled to 8 kHz.
 * - sound goes through ALSA's default device (libasound.so.2, loaded when first needed); without one, play_message
 *   and record_message return false and the image is left as it was. */
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define RATE 8000
#define VERSION_BLOCK 0x3FFFF0u
#define ENTRY 10

static int num_messaggi = 500;

static uint32_t rd32(const uint8_t *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }
static unsigned rd16(const uint8_t *p) { return p[0] | p[1] << 8; }
static void wr32(uint8_t *p, uint32_t v) { p[0] = v; p[1] = v >> 8; p[2] = v >> 16; p[3] = v >> 24; }
static void wr16(uint8_t *p, unsigned v) { p[0] = v; p[1] = v >> 8; }

static int valid(const uint8_t *buf, int len, int n)
{
    return buf && n >= 0 && n < num_messaggi && len >= num_messaggi * ENTRY;
}

static int is_void(const uint8_t *buf, int len, int n)
{
    uint32_t from = rd32(buf + n * ENTRY), to = rd32(buf + n * ENTRY + 4);
    return from >= to || to > (uint32_t)len;
}

/* The code strings the pages pass: "1" stores coding 2, "2" coding 1 (Living_Messaggi.axDirectSS1_AudioStop). */
static int coding_of(const char *code)
{
    if (code && strcmp(code, "1") == 0) return 2;
    if (code && strcmp(code, "2") == 0) return 1;
    return 0;
}

static uint32_t bytes_per_second(int coding) { return coding == 2 ? RATE : coding == 1 ? RATE / 2 : 0; }

typedef struct { uint32_t from, to; } stretch;

static int by_start(const void *a, const void *b)
{
    uint32_t x = ((const stretch *)a)->from, y = ((const stretch *)b)->from;
    return x < y ? -1 : x > y;
}

/* The free stretch for message n's new body (its old body counts as free): the first of at least need bytes, else
   the largest. */
static stretch free_stretch(const uint8_t *buf, int len, int n, uint32_t need)
{
    uint32_t start = (uint32_t)num_messaggi * ENTRY, end = (uint32_t)len < VERSION_BLOCK ? (uint32_t)len : VERSION_BLOCK;
    stretch *used = malloc(sizeof(stretch) * (num_messaggi + 1)), best = { start, start };
    int count = 0;
    for (int i = 0; i < num_messaggi; i++)
        if (i != n && !is_void(buf, len, i)) {
            used[count].from = rd32(buf + i * ENTRY);
            used[count++].to = rd32(buf + i * ENTRY + 4);
        }
    used[count].from = used[count].to = end;
    qsort(used, count, sizeof(stretch), by_start);
    uint32_t pos = start;
    for (int i = 0; i <= count; i++) {
        uint32_t gap_end = used[i].from < end ? used[i].from : end;
        if (gap_end > pos) {
            if (gap_end - pos >= need) { best.from = pos; best.to = gap_end; break; }
            if (gap_end - pos > best.to - best.from) { best.from = pos; best.to = gap_end; }
        }
        if (used[i].to > pos) pos = used[i].to;
    }
    free(used);
    return best;
}

/* IMA ADPCM */
static const int16_t step_table[89] = {
    7, 8, 9, 10, 11, 12, 13, 14, 16, 17, 19, 21, 23, 25, 28, 31, 34, 37, 41, 45, 50, 55, 60, 66, 73, 80, 88, 97, 107,
    118, 130, 143, 157, 173, 190, 209, 230, 253, 279, 307, 337, 371, 408, 449, 494, 544, 598, 658, 724, 796, 876, 963,
    1060, 1166, 1282, 1411, 1552, 1707, 1878, 2066, 2272, 2499, 2749, 3024, 3327, 3660, 4026, 4428, 4871, 5358, 5894,
    6484, 7132, 7845, 8630, 9493, 10442, 11487, 12635, 13899, 15289, 16818, 18500, 20350, 22385, 24623, 27086, 29794,
    32767};
static const int8_t index_table[16] = {-1, -1, -1, -1, 2, 4, 6, 8, -1, -1, -1, -1, 2, 4, 6, 8};

static void adpcm_step(int *pred, int *index, int code)
{
    int step = step_table[*index], diff = step >> 3;
    if (code & 4) diff += step;
    if (code & 2) diff += step >> 1;
    if (code & 1) diff += step >> 2;
    *pred += code & 8 ? -diff : diff;
    *pred = *pred > 32767 ? 32767 : *pred < -32768 ? -32768 : *pred;
    *index += index_table[code];
    *index = *index < 0 ? 0 : *index > 88 ? 88 : *index;
}

static int adpcm_code(int *pred, int *index, int sample)
{
    int step = step_table[*index], diff = sample - *pred, code = 0;
    if (diff < 0) { code = 8; diff = -diff; }
    if (diff >= step) { code |= 4; diff -= step; }
    if (diff >= step >> 1) { code |= 2; diff -= step >> 1; }
    if (diff >= step >> 2) code |= 1;
    adpcm_step(pred, index, code);
    return code;
}

/* Encodes count samples as message n, cut to the free stretch it gets. */
static void store(uint8_t *buf, int len, int n, int coding, const int16_t *s, size_t count)
{
    uint32_t need = coding == 2 ? count : (count + 1) / 2;
    stretch at = free_stretch(buf, len, n, need);
    if (need > at.to - at.from) need = at.to - at.from;
    uint8_t *body = buf + at.from;
    int pred = 0, index = 0;
    for (uint32_t i = 0; i < need; i++)
        if (coding == 2) {
            int v = (s[i] + 128) >> 8;
            body[i] = (uint8_t)((v > 127 ? 127 : v) + 128);
        } else {
            int lo = adpcm_code(&pred, &index, s[2 * i]);
            body[i] = lo | (2 * i + 1 < count ? adpcm_code(&pred, &index, s[2 * i + 1]) : 0) << 4;
        }
    wr32(buf + n * ENTRY, at.from);
    wr32(buf + n * ENTRY + 4, at.from + need);
    wr16(buf + n * ENTRY + 8, coding);
}

/* Decodes message n (not void) to 8 kHz samples. */
static int16_t *load(const uint8_t *buf, int n, size_t *count)
{
    uint32_t from = rd32(buf + n * ENTRY), size = rd32(buf + n * ENTRY + 4) - from;
    int coding = rd16(buf + n * ENTRY + 8), pred = 0, index = 0;
    *count = coding == 2 ? size : (size_t)size * 2;
    int16_t *s = malloc(*count * sizeof(int16_t) + 1);
    for (uint32_t i = 0; i < size; i++)
        if (coding == 2)
            s[i] = (int16_t)((buf[from + i] - 128) * 256);
        else
            for (int half = 0; half < 2; half++) {
                adpcm_step(&pred, &index, buf[from + i] >> (4 * half) & 15);
                s[2 * i + half] = (int16_t)pred;
            }
    return s;
}

static void path_in(const char *folder, const char *name, char *out, size_t size)
{
    snprintf(out, size, "%s/%s", folder, name);
    for (char *c = out; *c; c++)
        if (*c == '\\') *c = '/';
}

/* A PCM (8/16/24/32-bit) or float WAV, mixed to mono and resampled to 8 kHz (a window average going down, linear
   interpolation going up). */
static int16_t *read_wav(const char *path, size_t *count)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    uint8_t *d = malloc(size > 0 ? size : 1);
    size = (long)fread(d, 1, size > 0 ? size : 0, f);
    fclose(f);
    const uint8_t *data = NULL;
    unsigned format = 0, channels = 0, bits = 0;
    uint32_t rate = 0, data_size = 0;
    if (size >= 12 && !memcmp(d, "RIFF", 4) && !memcmp(d + 8, "WAVE", 4))
        for (long p = 12; p + 8 <= size;) {
            uint32_t chunk = rd32(d + p + 4);
            const uint8_t *c = d + p + 8;
            long left = size - p - 8;
            if (!memcmp(d + p, "fmt ", 4) && chunk >= 16 && left >= 16) {
                format = rd16(c); channels = rd16(c + 2); rate = rd32(c + 4); bits = rd16(c + 14);
                if (format == 0xFFFE && chunk >= 26 && left >= 26) format = rd16(c + 24);
            } else if (!memcmp(d + p, "data", 4)) {
                data = c;
                data_size = chunk < (uint32_t)left ? chunk : (uint32_t)left;
            }
            p += 8 + (long)chunk + (chunk & 1);
        }
    int16_t *out = NULL;
    if (data && channels && rate && ((format == 1 && (bits == 8 || bits == 16 || bits == 24 || bits == 32)) ||
                                     (format == 3 && bits == 32))) {
        size_t width = bits / 8, frames = data_size / (width * channels);
        double *x = malloc(sizeof(double) * (frames + 1));
        for (size_t i = 0; i < frames; i++) {
            double sum = 0;
            for (unsigned ch = 0; ch < channels; ch++) {
                const uint8_t *b = data + (i * channels + ch) * width;
                if (format == 3) { float v; memcpy(&v, b, 4); sum += v; }
                else if (bits == 8) sum += (b[0] - 128) / 128.0;
                else if (bits == 16) sum += (int16_t)rd16(b) / 32768.0;
                else if (bits == 24) sum += ((int32_t)(b[0] << 8 | b[1] << 16 | (uint32_t)b[2] << 24) >> 8) / 8388608.0;
                else sum += (int32_t)rd32(b) / 2147483648.0;
            }
            x[i] = sum / channels;
        }
        *count = (size_t)(((uint64_t)frames * RATE + rate - 1) / rate);
        out = malloc(sizeof(int16_t) * (*count + 1));
        for (size_t i = 0; i < *count; i++) {
            double y;
            if (rate >= RATE) {
                size_t a = (size_t)((uint64_t)i * rate / RATE), b = (size_t)((uint64_t)(i + 1) * rate / RATE);
                if (b > frames) b = frames;
                if (b <= a) b = a + 1;
                y = 0;
                for (size_t j = a; j < b; j++) y += x[j];
                y /= (double)(b - a);
            } else {
                double at = (double)i * rate / RATE;
                size_t j = (size_t)at, k = j + 1 < frames ? j + 1 : j;
                double frac = at - (double)j;
                y = x[j] * (1 - frac) + x[k] * frac;
            }
            long v = (long)(y * 32768 + (y < 0 ? -0.5 : 0.5));
            out[i] = (int16_t)(v > 32767 ? 32767 : v < -32768 ? -32768 : v);
        }
        free(x);
    }
    free(d);
    return out;
}

static int write_wav(const char *path, const int16_t *s, size_t count)
{
    FILE *f = fopen(path, "wb");
    if (!f) return 0;
    uint8_t h[44];
    memcpy(h, "RIFF", 4); wr32(h + 4, 36 + count * 2); memcpy(h + 8, "WAVEfmt ", 8); wr32(h + 16, 16);
    wr16(h + 20, 1); wr16(h + 22, 1); wr32(h + 24, RATE); wr32(h + 28, RATE * 2); wr16(h + 32, 2); wr16(h + 34, 16);
    memcpy(h + 36, "data", 4); wr32(h + 40, count * 2);
    fwrite(h, 1, 44, f);
    uint8_t *data = malloc(count * 2 + 1);
    for (size_t i = 0; i < count; i++) wr16(data + 2 * i, (uint16_t)s[i]);
    fwrite(data, 2, count, f);
    free(data);
    return fclose(f) == 0;
}

static void put_file(uint8_t *buf, int len, int n, const char *folder, const char *name, int coding)
{
    char path[4096];
    size_t count;
    if (!valid(buf, len, n) || !folder || !coding) return;
    path_in(folder, name, path, sizeof path);
    int16_t *s = read_wav(path, &count);
    if (s) store(buf, len, n, coding, s, count);
    free(s);
}

/* Sound through ALSA: one playback or recording at a time, on a thread of its own. */
static struct {
    void *lib;
    int (*open)(void **, const char *, int, int);
    int (*set_params)(void *, int, int, unsigned, unsigned, int, unsigned);
    long (*writei)(void *, const void *, unsigned long);
    long (*readi)(void *, void *, unsigned long);
    int (*recover)(void *, int, int);
    int (*wait)(void *, int);
    int (*drain)(void *);
    int (*close)(void *);
} alsa;
static pthread_t worker;
static void *pcm;
static volatile int running, stopping;
static int recording, rec_message = -1, rec_coding;
static int16_t *sound;
static size_t sound_len, sound_cap;
static char rec_path[4096];

static void *play_loop(void *unused)
{
    for (size_t pos = 0; !stopping && pos < sound_len;) {
        if (alsa.wait(pcm, 100) == 0) continue;
        long done = alsa.writei(pcm, sound + pos, sound_len - pos < 800 ? sound_len - pos : 800);
        if (done < 0 && alsa.recover(pcm, (int)done, 1) < 0) break;
        if (done > 0) pos += done;
    }
    if (!stopping) alsa.drain(pcm);
    return unused;
}

static void *record_loop(void *unused)
{
    int16_t chunk[800];
    /* at most what the image could hold: two samples a byte */
    while (!stopping && sound_len < 2 * (size_t)VERSION_BLOCK) {
        if (alsa.wait(pcm, 100) == 0) continue;
        long got = alsa.readi(pcm, chunk, 800);
        if (got < 0 && alsa.recover(pcm, (int)got, 1) < 0) break;
        if (got <= 0) continue;
        if (sound_len + got > sound_cap) {
            sound_cap = (sound_len + got) * 2;
            sound = realloc(sound, sound_cap * sizeof(int16_t));
        }
        memcpy(sound + sound_len, chunk, got * sizeof(int16_t));
        sound_len += got;
    }
    return unused;
}

static int start_sound(int capture)
{
    if (!alsa.lib) {
        void *lib = dlopen("libasound.so.2", RTLD_NOW);
        if (!lib) return 0;
        alsa.open = (int (*)(void **, const char *, int, int))dlsym(lib, "snd_pcm_open");
        alsa.set_params = (int (*)(void *, int, int, unsigned, unsigned, int, unsigned))dlsym(lib, "snd_pcm_set_params");
        alsa.writei = (long (*)(void *, const void *, unsigned long))dlsym(lib, "snd_pcm_writei");
        alsa.readi = (long (*)(void *, void *, unsigned long))dlsym(lib, "snd_pcm_readi");
        alsa.recover = (int (*)(void *, int, int))dlsym(lib, "snd_pcm_recover");
        alsa.wait = (int (*)(void *, int))dlsym(lib, "snd_pcm_wait");
        alsa.drain = (int (*)(void *))dlsym(lib, "snd_pcm_drain");
        alsa.close = (int (*)(void *))dlsym(lib, "snd_pcm_close");
        alsa.lib = lib;
    }
    /* stream 0 playback / 1 capture; format 2 S16_LE; access 3 RW_INTERLEAVED; one channel; half a second of latency */
    if (alsa.open(&pcm, "default", capture, 0) < 0) return 0;
    if (alsa.set_params(pcm, 2, 3, 1, RATE, 1, 500000) < 0) {
        alsa.close(pcm);
        return 0;
    }
    stopping = 0;
    recording = capture;
    if (pthread_create(&worker, NULL, capture ? record_loop : play_loop, NULL) != 0) {
        alsa.close(pcm);
        return 0;
    }
    running = 1;
    return 1;
}

static void stop_sound(void)
{
    if (!running) return;
    stopping = 1;
    pthread_join(worker, NULL);
    alsa.close(pcm);
    running = 0;
    if (recording) write_wav(rec_path, sound, sound_len);
}

int InizializzaOggetti(int NMessaggi)
{
    if (NMessaggi <= 0 || (uint32_t)NMessaggi * ENTRY >= VERSION_BLOCK) return 0;
    stop_sound();
    num_messaggi = NMessaggi;
    rec_message = -1;
    return 1;
}

int message_is_void(uint8_t *bufmsg, int length, int nMess)
{
    return !valid(bufmsg, length, nMess) || is_void(bufmsg, length, nMess);
}

/* The message's length in tenths of a second; 0 for a void one, -1 for wrong arguments or an unknown coding. */
int load_message_features(uint8_t *bufmsg, int length, int nMess)
{
    if (!valid(bufmsg, length, nMess)) return -1;
    if (is_void(bufmsg, length, nMess)) return 0;
    uint32_t rate = bytes_per_second(rd16(bufmsg + nMess * ENTRY + 8));
    if (!rate) return -1;
    return (int)((uint64_t)(rd32(bufmsg + nMess * ENTRY + 4) - rd32(bufmsg + nMess * ENTRY)) * 10 / rate);
}

/* The longest message nMess can take in the coding Codifica, in tenths of a second: the largest free stretch of the
   image, its own body included. 0xFFFF for wrong arguments. */
int get_message_space(uint8_t *bufmsg, int length, int nMess, const char *Codifica)
{
    int coding = coding_of(Codifica);
    if (!valid(bufmsg, length, nMess) || !coding) return 0xFFFF;
    stretch s = free_stretch(bufmsg, length, nMess, UINT32_MAX);
    return (int)((uint64_t)(s.to - s.from) * 10 / bytes_per_second(coding));
}

void clean_selected_messages(uint8_t *bufmsg, int length, int NMessaggio)
{
    if (valid(bufmsg, length, NMessaggio)) memset(bufmsg + NMessaggio * ENTRY, 0, ENTRY);
}

void put_message_from_file(uint8_t *bufmsg, int length, int nMess, const char *Canale, const char *Code)
{
    put_file(bufmsg, length, nMess, Canale, "file.wav", coding_of(Code));
}

void esegui_speech(uint8_t *bufmsg, int length, int nMess, const char *Canale, const char *Code)
{
    put_file(bufmsg, length, nMess, Canale, "tts.wav", coding_of(Code));
}

/* Starts recording message NMess in the coding Codifica into Canale's rec.wav, until stop_message. */
int record_message(uint8_t *bufmsg, int length, int NMess, const char *Codifica, const char *Canale)
{
    int coding = coding_of(Codifica);
    if (!valid(bufmsg, length, NMess) || !coding || !Canale) return 0;
    stop_sound();
    path_in(Canale, "rec.wav", rec_path, sizeof rec_path);
    sound_len = 0;
    if (!start_sound(1)) return 0;
    rec_message = NMess;
    rec_coding = coding;
    return 1;
}

/* Puts the recording of message NMessaggio (record_message, then stop_message) into the image. */
void put_message_in_buffer(uint8_t *bufmsg, int length, int NMessaggio, const char *Canale)
{
    stop_sound();
    if (NMessaggio == rec_message) put_file(bufmsg, length, NMessaggio, Canale, "rec.wav", rec_coding);
}

/* Writes message NMess to Canale's play.wav and plays it; true once it plays. */
int play_message(uint8_t *bufmsg, int length, int NMess, const char *Canale)
{
    char path[4096];
    if (!valid(bufmsg, length, NMess) || is_void(bufmsg, length, NMess) || !Canale ||
        !bytes_per_second(rd16(bufmsg + NMess * ENTRY + 8)))
        return 0;
    stop_sound();
    free(sound);
    sound = load(bufmsg, NMess, &sound_len);
    sound_cap = sound_len;
    path_in(Canale, "play.wav", path, sizeof path);
    write_wav(path, sound, sound_len);
    return start_sound(0);
}

int stop_message(void)
{
    stop_sound();
    return 1;
}
