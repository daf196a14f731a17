/* Stand-in for the ID-card reader maker's native library and the reader device behind it, built
   with gcc into libVELMERA.so for DorreRo's imports in src/appdll.cs.
   The reader is the folder named by VELMERA_READER: samid.txt holds its SAM module ID, and the card
   lying on it is the subfolder card/ (fields.txt: fields 0..10 one a line, UTF-8; fp.bin, appmsg.txt,
   serial.txt, head.jpg, front.jpg, back.jpg). It sits at port VELMERA_PORT (the number Form1 sends:
   1 for COM1, 1001 for USB1001) and baud VELMERA_BAUD, by default 1 and 115200. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { OK, ERR_PORT, ERR_NOT_CONNECTED, ERR_NO_CARD, ERR_NOT_READ, ERR_FILE, ERR_CAPACITY };

typedef struct { unsigned char *data; long len; } blob;

static int connected, loaded, loaded_fp;
static blob fields, fp, photos[3];

/* A file of the reader folder. */
static const char *at(const char *name)
{
    static char path[4096];
    const char *dir = getenv("VELMERA_READER");
    snprintf(path, sizeof path, "%s/%s", dir ? dir : "", name);
    return path;
}

static int load(blob *b, const char *path)
{
    FILE *f;
    free(b->data);
    b->data = NULL;
    b->len = 0;
    if (!(f = fopen(path, "rb")))
        return -1;
    fseek(f, 0, SEEK_END);
    b->len = ftell(f);
    rewind(f);
    b->data = malloc(b->len + 1);
    b->len = fread(b->data, 1, b->len, f);
    fclose(f);
    return 0;
}

static int copy_out(const blob *b, unsigned char *buf, int capacity, int *len)
{
    *len = b->len < capacity ? (int)b->len : capacity;
    memcpy(buf, b->data, *len);
    return OK;
}

/* Reads a file of the reader folder straight into the caller's buffer. */
static int read_now(const char *name, int missing, unsigned char *buf, int capacity, int *len)
{
    blob b = { NULL, 0 };
    if (!connected)
        return ERR_NOT_CONNECTED;
    if (load(&b, at(name)))
        return missing;
    copy_out(&b, buf, capacity, len);
    free(b.data);
    return OK;
}

static int read_card(int with_fp)
{
    if (!connected)
        return ERR_NOT_CONNECTED;
    loaded = loaded_fp = 0;
    if (load(&fields, at("card/fields.txt")))
        return ERR_NO_CARD;
    load(&photos[0], at("card/head.jpg"));
    load(&photos[1], at("card/front.jpg"));
    load(&photos[2], at("card/back.jpg"));
    if (with_fp)
        load(&fp, at("card/fp.bin"));
    loaded = 1;
    loaded_fp = with_fp;
    return OK;
}

static int photo(int which, const char *path)
{
    FILE *f;
    if (!loaded)
        return ERR_NOT_READ;
    if (!path || !*path || !photos[which].data || !(f = fopen(path, "wb")))
        return ERR_FILE;
    fwrite(photos[which].data, 1, photos[which].len, f);
    fclose(f);
    return OK;
}

int VELMERA_Dev_Connect(int port, unsigned char extport, int baud)
{
    const char *p = getenv("VELMERA_PORT"), *b = getenv("VELMERA_BAUD");
    loaded = loaded_fp = 0;
    connected = port == (p ? atoi(p) : 1) && baud == (b ? atoi(b) : 115200);
    return connected ? OK : ERR_PORT;
}

int VELMERA_IDCard_ReadCard(int timeout) { return read_card(0); }

int VELMERA_IDCard_ReadCard_Fp(int timeout) { return read_card(1); }

/* buf holds 256 bytes: the field, then zeros to the end. */
int VELMERA_IDCard_GetCardInfo(int index, unsigned char *buf)
{
    unsigned char *s, *end, *e;
    if (!loaded)
        return ERR_NOT_READ;
    s = fields.data;
    end = s + fields.len;
    for (; index > 0 && s < end; index--)
        s = (e = memchr(s, '\n', end - s)) ? e + 1 : end;
    e = (e = memchr(s, '\n', end - s)) ? e : end;
    if (e > s && e[-1] == '\r')
        e--;
    memset(buf, 0, 256);
    memcpy(buf, s, e - s < 255 ? e - s : 255);
    return OK;
}

int VELMERA_IDCard_FpInfo(unsigned char *buf, int *len)
{
    if (!loaded_fp)
        return ERR_NOT_READ;
    return copy_out(&fp, buf, 2050, len);
}

int VELMERA_IDCard_CreateHeadPhoto(int flag, const char *path) { return photo(0, path); }

int VELMERA_IDCard_CreateFrontPhoto(int flag, const char *path) { return photo(1, path); }

int VELMERA_IDCard_CreateBackPhoto(int flag, const char *path) { return photo(2, path); }

int VELMERA_IDCard_CreateBothPhoto(int flag, const char *front, const char *back)
{
    int ret = photo(1, front);
    return ret ? ret : photo(2, back);
}

int VELMERA_IDCard_ReadNewAppMsg(int timeout, unsigned char *buf, int *len)
{
    return read_now("card/appmsg.txt", ERR_NO_CARD, buf, 100, len);
}

int VELMERA_IDCard_GetModeID(int *len, unsigned char *buf)
{
    return read_now("samid.txt", ERR_FILE, buf, 50, len);
}

int VELMERA_IDCard_Read_SerialNum(int *len, unsigned char *buf, int timeout)
{
    return read_now("card/serial.txt", ERR_NO_CARD, buf, 50, len);
}

int VELMERA_GetFileBase64Buffer(const char *path, char *buf, int capacity, int *len)
{
    static const char digits[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    blob b = { NULL, 0 };
    long i;
    int n = 0;
    if (!connected)
        return ERR_NOT_CONNECTED;
    if (load(&b, path))
        return ERR_FILE;
    if ((b.len + 2) / 3 * 4 > capacity) {
        free(b.data);
        return ERR_CAPACITY;
    }
    for (i = 0; i < b.len; i += 3) {
        unsigned long v = (unsigned long)b.data[i] << 16 | (i + 1 < b.len ? b.data[i + 1] << 8 : 0) | (i + 2 < b.len ? b.data[i + 2] : 0);
        buf[n++] = digits[v >> 18 & 63];
        buf[n++] = digits[v >> 12 & 63];
        buf[n++] = i + 1 < b.len ? digits[v >> 6 & 63] : '=';
        buf[n++] = i + 2 < b.len ? digits[v & 63] : '=';
    }
    free(b.data);
    *len = n;
    return OK;
}
