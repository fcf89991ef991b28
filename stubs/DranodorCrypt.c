/* Stand-in for the native DranodorCrypt.dll that DRANODOR/DRANODORCrypt.cs and
 * QUATEREX_MakeIni.cs P/Invoke. Its own reversible encryption, written from the
 * callers' contract: ANSI strings in, hex text out, the output buffer oStr holds
 * maxLen bytes with the closing zero, 1 = success, 0 = failure (oStr then empty).
 * The ...A pair uses a built-in key, the ...0A pair the key kStr.
 * Layout: one check byte, then the text, each byte added to a key stream and to
 * the byte before it; a wrong key fails the check byte and returns 0 (but for
 * about 1 key in 256, which then gives other text).
 * Built by src/QUATEREX.csproj with gcc into libDranodorCrypt.so (Mono's name for
 * DranodorCrypt.dll). */
#include <string.h>

static const char *eigenerKey = "QUATEREX-Stub-Key";

static unsigned int keyStart(const char *k)
{
    unsigned int h = 2166136261u;
    while (*k) { h ^= (unsigned char)*k++; h *= 16777619u; }
    return h;
}

static unsigned char keyNext(unsigned int *s)
{
    *s = *s * 1103515245u + 12345u;
    return (unsigned char)(*s >> 16);
}

static unsigned char pruefByte(const unsigned char *t, size_t n)
{
    unsigned char c = 0x5A;
    while (n--) c = (unsigned char)(c * 31 + *t++);
    return c;
}

static int verschluesseln(char *oStr, int maxLen, const char *iStr, const char *kStr)
{
    static const char hex[] = "0123456789ABCDEF";
    size_t n, i;
    unsigned int s;
    unsigned char b, vor = 0;

    if (oStr == NULL || maxLen < 1) return 0;
    oStr[0] = 0;
    if (iStr == NULL) iStr = "";
    if (kStr == NULL) kStr = "";
    n = strlen(iStr);
    if ((n + 1) * 2 + 1 > (size_t)maxLen) return 0;
    s = keyStart(kStr);
    for (i = 0; i <= n; i++) {
        b = i == 0 ? pruefByte((const unsigned char *)iStr, n) : (unsigned char)iStr[i - 1];
        vor = (unsigned char)(b + keyNext(&s) + vor);
        oStr[2 * i] = hex[vor >> 4];
        oStr[2 * i + 1] = hex[vor & 15];
    }
    oStr[2 * i] = 0;
    return 1;
}

static int hexWert(char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    return -1;
}

static int entschluesseln(char *oStr, int maxLen, const char *iStr, const char *kStr)
{
    size_t n, i;
    unsigned int s;
    unsigned char c, vor = 0, pruef = 0;
    int h, l;

    if (oStr == NULL || maxLen < 1) return 0;
    oStr[0] = 0;
    if (iStr == NULL) iStr = "";
    if (kStr == NULL) kStr = "";
    n = strlen(iStr);
    if (n < 2 || n % 2 != 0 || n / 2 > (size_t)maxLen) return 0;
    s = keyStart(kStr);
    for (i = 0; i < n / 2; i++) {
        h = hexWert(iStr[2 * i]);
        l = hexWert(iStr[2 * i + 1]);
        if (h < 0 || l < 0) { oStr[0] = 0; return 0; }
        c = (unsigned char)(h * 16 + l);
        if (i == 0) pruef = (unsigned char)(c - keyNext(&s) - vor);
        else oStr[i - 1] = (char)(c - keyNext(&s) - vor);
        vor = c;
    }
    oStr[n / 2 - 1] = 0;
    if (memchr(oStr, 0, n / 2 - 1) != NULL
        || pruefByte((const unsigned char *)oStr, n / 2 - 1) != pruef) {
        oStr[0] = 0;
        return 0;
    }
    return 1;
}

int DranodorCryptTextA(char *oStr, int maxLen, const char *iStr)
{
    return verschluesseln(oStr, maxLen, iStr, eigenerKey);
}

int DranodorCryptText0A(char *oStr, int maxLen, const char *iStr, const char *kStr)
{
    return verschluesseln(oStr, maxLen, iStr, kStr);
}

int DranodorDecryptTextA(char *oStr, int maxLen, const char *iStr)
{
    return entschluesseln(oStr, maxLen, iStr, eigenerKey);
}

int DranodorDecryptText0A(char *oStr, int maxLen, const char *iStr, const char *kStr)
{
    return entschluesseln(oStr, maxLen, iStr, kStr);
}
