/*
 * Shared part of the card-reader and PIN-pad stand-ins (the C files in stubs/devices/).
 * A card is "placed" on a reader as a file in the device folder: $OBTEDEX_DEVICE_DIR, or else the
 * folder "devices" beside the stand-in library (bin/devices/). No file means no card.
 *   rfcard.txt  Mifare (M1) member card: block n on line n (0..63) as 32 hex digits; missing lines
 *               read as zero bytes (an empty file is a blank card with key A 000000000000).
 *   idcard.txt  second-generation ID card, UTF-8 "key=value" lines: name, sex (1 男, 2 女),
 *               nation (code 01..56), birth, start, end (yyyyMMdd), address, id, issuer.
 *   photo.bmp   optional ID-card photo (a blank 102x126 picture when absent).
 *   pin.txt     the PIN typed on the PIN pad.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

static void dev_lib_dir(char *out, size_t n)
{
    Dl_info info;
    char tmp[4096];
    if (dladdr((void *)dev_lib_dir, &info) && info.dli_fname) {
        snprintf(tmp, sizeof tmp, "%s", info.dli_fname);
        snprintf(out, n, "%s", dirname(tmp));
    } else {
        snprintf(out, n, ".");
    }
}

/* folder of the running program: under Mono the first argument ending in ".exe"
   (Application.StartupPath), else the library's own folder */
static void dev_exe_dir(char *out, size_t n)
{
    char args[8192], tmp[4096];
    size_t len, i, l;
    FILE *f = fopen("/proc/self/cmdline", "rb");
    if (f) {
        len = fread(args, 1, sizeof args - 1, f);
        fclose(f);
        args[len] = 0;
        for (i = 0; i < len; i += l + 1) {
            l = strlen(args + i);
            if (l > 4 && !strcasecmp(args + i + l - 4, ".exe")) {
                snprintf(tmp, sizeof tmp, "%s", args + i);
                snprintf(out, n, "%s", dirname(tmp));
                return;
            }
        }
    }
    dev_lib_dir(out, n);
}

static void dev_path(char *out, size_t n, const char *file)
{
    const char *dir = getenv("OBTEDEX_DEVICE_DIR");
    char lib[4096];
    if (dir && *dir) {
        snprintf(out, n, "%s/%s", dir, file);
    } else {
        dev_lib_dir(lib, sizeof lib);
        snprintf(out, n, "%s/devices/%s", lib, file);
    }
}

/* ---- Mifare card: 64 blocks of 16 bytes ---- */
static int hexval(int c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

/* parses 32 hex digits into 16 bytes; 0 on success */
static int hex_to_block(const char *hex, unsigned char *block)
{
    int i;
    for (i = 0; i < 16; i++) {
        int h = hexval(hex[2 * i]), l = h < 0 ? -1 : hexval(hex[2 * i + 1]);
        if (h < 0 || l < 0) return -1;
        block[i] = (unsigned char)(h * 16 + l);
    }
    return 0;
}

/* 0 when a card is placed (blocks filled), -1 when there is none */
static int rf_load(unsigned char blocks[64][16])
{
    char path[4200], line[256];
    int n = 0;
    FILE *f;
    dev_path(path, sizeof path, "rfcard.txt");
    memset(blocks, 0, 64 * 16);
    if (!(f = fopen(path, "r"))) return -1;
    while (n < 64 && fgets(line, sizeof line, f)) {
        if (strlen(line) >= 32) hex_to_block(line, blocks[n]);
        n++;
    }
    fclose(f);
    return 0;
}

static int rf_save(unsigned char blocks[64][16])
{
    char path[4200];
    int b, i;
    FILE *f;
    dev_path(path, sizeof path, "rfcard.txt");
    if (!(f = fopen(path, "w"))) return -1;
    for (b = 0; b < 64; b++) {
        for (i = 0; i < 16; i++) fprintf(f, "%02X", blocks[b][i]);
        fputc('\n', f);
    }
    fclose(f);
    return 0;
}

/* key A of the sector is bytes 0-5 of its trailer block, key B bytes 10-15 */
static int rf_key_ok(unsigned char blocks[64][16], int sector, int keyB, const unsigned char *key)
{
    if (sector < 0 || sector > 15) return 0;
    return memcmp(blocks[sector * 4 + 3] + (keyB ? 10 : 0), key, 6) == 0;
}

/* ---- ID card ---- */
struct idcard {
    char name[128], sex[8], nation[8], birth[16], address[256], id[32], issuer[128], start[16], end[16];
};

static void id_set(struct idcard *c, const char *key, const char *val)
{
#define ID_FIELD(f) if (!strcmp(key, #f)) { snprintf(c->f, sizeof c->f, "%s", val); return; }
    ID_FIELD(name) ID_FIELD(sex) ID_FIELD(nation) ID_FIELD(birth) ID_FIELD(address)
    ID_FIELD(id) ID_FIELD(issuer) ID_FIELD(start) ID_FIELD(end)
#undef ID_FIELD
}

/* 0 when an ID card is placed, -1 when there is none */
static int id_load(struct idcard *c)
{
    char path[4200], line[1024], *eq, *end;
    FILE *f;
    memset(c, 0, sizeof *c);
    dev_path(path, sizeof path, "idcard.txt");
    if (!(f = fopen(path, "r"))) return -1;
    while (fgets(line, sizeof line, f)) {
        end = line + strlen(line);
        while (end > line && (end[-1] == '\n' || end[-1] == '\r')) *--end = 0;
        if ((eq = strchr(line, '='))) {
            *eq = 0;
            id_set(c, line, eq + 1);
        }
    }
    fclose(f);
    return 0;
}

static const char *NATIONS[] = { "汉", "蒙古", "回", "藏", "维吾尔", "苗", "彝", "壮", "布依", "朝鲜",
    "满", "侗", "瑶", "白", "土家", "哈尼", "哈萨克", "傣", "黎", "傈僳", "佤", "畲", "高山", "拉祜",
    "水", "东乡", "纳西", "景颇", "柯尔克孜", "土", "达斡尔", "仫佬", "羌", "布朗", "撒拉", "毛南",
    "仡佬", "锡伯", "阿昌", "普米", "塔吉克", "怒", "乌孜别克", "俄罗斯", "鄂温克", "德昂", "保安",
    "裕固", "京", "塔塔尔", "独龙", "鄂伦春", "赫哲", "门巴", "珞巴", "基诺" };

static const char *id_nation_desc(const char *code)
{
    int n = atoi(code);
    return n >= 1 && n <= 56 ? NATIONS[n - 1] : "其他";
}

static const char *id_sex_desc(const char *code)
{
    return !strcmp(code, "1") ? "男" : !strcmp(code, "2") ? "女" : "未知";
}

/* UTF-8 -> UTF-16LE, padded with spaces to width characters */
static void put_utf16(unsigned char *out, const char *s, int width)
{
    const unsigned char *p = (const unsigned char *)s;
    int n = 0;
    while (*p && n < width) {
        unsigned int cp;
        if (*p < 0x80) cp = *p++;
        else if ((*p & 0xE0) == 0xC0 && p[1]) { cp = ((p[0] & 0x1F) << 6) | (p[1] & 0x3F); p += 2; }
        else if ((*p & 0xF0) == 0xE0 && p[1] && p[2]) { cp = ((p[0] & 0x0F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F); p += 3; }
        else { p++; continue; }
        out[2 * n] = cp & 0xFF; out[2 * n + 1] = (cp >> 8) & 0xFF; n++;
    }
    for (; n < width; n++) { out[2 * n] = ' '; out[2 * n + 1] = 0; }
}

/* UTF-16LE field -> UTF-8 with trailing spaces removed */
static void get_utf16(const unsigned char *in, int width, char *out, size_t n)
{
    size_t o = 0;
    int i;
    for (i = 0; i < width && o + 4 < n; i++) {
        unsigned int cp = in[2 * i] | (in[2 * i + 1] << 8);
        if (cp < 0x80) out[o++] = (char)cp;
        else if (cp < 0x800) { out[o++] = 0xC0 | (cp >> 6); out[o++] = 0x80 | (cp & 0x3F); }
        else { out[o++] = 0xE0 | (cp >> 12); out[o++] = 0x80 | ((cp >> 6) & 0x3F); out[o++] = 0x80 | (cp & 0x3F); }
    }
    while (o > 0 && (out[o - 1] == ' ' || out[o - 1] == 0)) o--;
    out[o] = 0;
}

/* the card's text block ("wz"): 256 bytes UTF-16LE, fixed widths in characters */
static const int WZ_WIDTHS[] = { 15, 1, 2, 8, 35, 18, 15, 8, 8, 18 };
#define WZ_LEN 256

static void id_to_wz(const struct idcard *c, unsigned char *wz)
{
    const char *fields[] = { c->name, c->sex, c->nation, c->birth, c->address, c->id, c->issuer, c->start, c->end, "" };
    int i, off = 0;
    for (i = 0; i < 10; i++) {
        put_utf16(wz + 2 * off, fields[i], WZ_WIDTHS[i]);
        off += WZ_WIDTHS[i];
    }
}

static void id_from_wz(const unsigned char *wz, struct idcard *c)
{
    char *fields[] = { c->name, c->sex, c->nation, c->birth, c->address, c->id, c->issuer, c->start, c->end };
    size_t sizes[] = { sizeof c->name, sizeof c->sex, sizeof c->nation, sizeof c->birth, sizeof c->address,
                       sizeof c->id, sizeof c->issuer, sizeof c->start, sizeof c->end };
    int i, off = 0;
    for (i = 0; i < 9; i++) {
        get_utf16(wz + 2 * off, WZ_WIDTHS[i], fields[i], sizes[i]);
        off += WZ_WIDTHS[i];
    }
}

/* the card's photo: photo.bmp from the device folder, else a blank 102x126 24-bit picture;
   returns a malloc'd buffer */
static unsigned char *id_photo(size_t *len)
{
    char path[4200];
    unsigned char *buf;
    FILE *f;
    dev_path(path, sizeof path, "photo.bmp");
    if ((f = fopen(path, "rb"))) {
        fseek(f, 0, SEEK_END);
        *len = (size_t)ftell(f);
        fseek(f, 0, SEEK_SET);
        buf = malloc(*len ? *len : 1);
        *len = fread(buf, 1, *len, f);
        fclose(f);
        return buf;
    }
    {
        const unsigned int w = 102, h = 126, row = (w * 3 + 3) & ~3u, size = 54 + row * h;
        unsigned int head[][2] = { { 2, size }, { 10, 54 }, { 14, 40 }, { 18, w }, { 22, h }, { 26, 1 | 24 << 16 }, { 34, row * h } };
        size_t i;
        *len = size;
        buf = malloc(size);
        memset(buf, 0, 54);
        memset(buf + 54, 0xFF, size - 54);
        buf[0] = 'B'; buf[1] = 'M';
        for (i = 0; i < sizeof head / sizeof head[0]; i++) {
            buf[head[i][0]] = head[i][1] & 0xFF; buf[head[i][0] + 1] = (head[i][1] >> 8) & 0xFF;
            buf[head[i][0] + 2] = (head[i][1] >> 16) & 0xFF; buf[head[i][0] + 3] = (head[i][1] >> 24) & 0xFF;
        }
        return buf;
    }
}

static int write_file(const char *path, const void *data, size_t len)
{
    FILE *f = fopen(path, "wb");
    if (!f) return -1;
    fwrite(data, 1, len, f);
    fclose(f);
    return 0;
}
