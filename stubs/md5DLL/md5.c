/* Stand-in for md5DLL, the native MD5 library the upload client calls (a Windows DLL that is not
 * to be had). The client's 88-byte context: { uint32 buf[4]; uint32 bits[2]; uint8 in[64] }, i.e.
 * the state, the message length in bits, and the block being filled. MD5 as in RFC 1321. */
#include <stdint.h>
#include <string.h>

typedef struct {
    uint32_t buf[4];
    uint32_t bits[2];
    uint8_t in[64];
} MD5Context;

#define F(x, y, z) (((x) & (y)) | (~(x) & (z)))
#define G(x, y, z) (((x) & (z)) | ((y) & ~(z)))
#define H(x, y, z) ((x) ^ (y) ^ (z))
#define I(x, y, z) ((y) ^ ((x) | ~(z)))
#define ROTATE(x, n) (((x) << (n)) | ((x) >> (32 - (n))))
#define STEP(f, a, b, c, d, x, t, s) ((a) += f((b), (c), (d)) + (x) + (t), (a) = ROTATE((a), (s)) + (b))

/* One 64-byte block, little-endian words, into the state. */
void MD5Transform(uint32_t buf[4], const uint8_t in[64])
{
    static const uint32_t T[64] = {
        0xd76aa478, 0xe8c7b756, 0x242070db, 0xc1bdceee, 0xf57c0faf, 0x4787c62a, 0xa8304613, 0xfd469501,
        0x698098d8, 0x8b44f7af, 0xffff5bb1, 0x895cd7be, 0x6b901122, 0xfd987193, 0xa679438e, 0x49b40821,
        0xf61e2562, 0xc040b340, 0x265e5a51, 0xe9b6c7aa, 0xd62f105d, 0x02441453, 0xd8a1e681, 0xe7d3fbc8,
        0x21e1cde6, 0xc33707d6, 0xf4d50d87, 0x455a14ed, 0xa9e3e905, 0xfcefa3f8, 0x676f02d9, 0x8d2a4c8a,
        0xfffa3942, 0x8771f681, 0x6d9d6122, 0xfde5380c, 0xa4beea44, 0x4bdecfa9, 0xf6bb4b60, 0xbebfbc70,
        0x289b7ec6, 0xeaa127fa, 0xd4ef3085, 0x04881d05, 0xd9d4d039, 0xe6db99e5, 0x1fa27cf8, 0xc4ac5665,
        0xf4292244, 0x432aff97, 0xab9423a7, 0xfc93a039, 0x655b59c3, 0x8f0ccc92, 0xffeff47d, 0x85845dd1,
        0x6fa87e4f, 0xfe2ce6e0, 0xa3014314, 0x4e0811a1, 0xf7537e82, 0xbd3af235, 0x2ad7d2bb, 0xeb86d391 };
    static const int S[4][4] = { { 7, 12, 17, 22 }, { 5, 9, 14, 20 }, { 4, 11, 16, 23 }, { 6, 10, 15, 21 } };
    uint32_t x[16], a = buf[0], b = buf[1], c = buf[2], d = buf[3], t;
    int i;
    for (i = 0; i < 16; i++)
        x[i] = (uint32_t)in[i * 4] | (uint32_t)in[i * 4 + 1] << 8 | (uint32_t)in[i * 4 + 2] << 16 | (uint32_t)in[i * 4 + 3] << 24;
    for (i = 0; i < 64; i++) {
        int round = i / 16;
        if (round == 0) STEP(F, a, b, c, d, x[i], T[i], S[0][i % 4]);
        else if (round == 1) STEP(G, a, b, c, d, x[(5 * i + 1) % 16], T[i], S[1][i % 4]);
        else if (round == 2) STEP(H, a, b, c, d, x[(3 * i + 5) % 16], T[i], S[2][i % 4]);
        else STEP(I, a, b, c, d, x[(7 * i) % 16], T[i], S[3][i % 4]);
        t = d; d = c; c = b; b = a; a = t;
    }
    buf[0] += a; buf[1] += b; buf[2] += c; buf[3] += d;
}

void MD5Init(MD5Context *ctx)
{
    ctx->buf[0] = 0x67452301;
    ctx->buf[1] = 0xefcdab89;
    ctx->buf[2] = 0x98badcfe;
    ctx->buf[3] = 0x10325476;
    ctx->bits[0] = ctx->bits[1] = 0;
}

void MD5Update(MD5Context *ctx, const uint8_t *data, uint32_t len)
{
    uint32_t used = (ctx->bits[0] >> 3) & 0x3f;
    uint32_t low = ctx->bits[0] + (len << 3);
    if (low < ctx->bits[0])
        ctx->bits[1]++;
    ctx->bits[0] = low;
    ctx->bits[1] += len >> 29;
    while (len > 0) {
        uint32_t take = 64 - used < len ? 64 - used : len;
        memcpy(ctx->in + used, data, take);
        used += take;
        data += take;
        len -= take;
        if (used == 64) {
            MD5Transform(ctx->buf, ctx->in);
            used = 0;
        }
    }
}

/* Pads with 0x80, zeros and the length in bits, then writes the 16-byte digest. */
void MD5Final(uint8_t digest[16], MD5Context *ctx)
{
    static const uint8_t padding[64] = { 0x80 };
    uint8_t length[8];
    uint32_t used = (ctx->bits[0] >> 3) & 0x3f;
    int i;
    for (i = 0; i < 4; i++) {
        length[i] = (uint8_t)(ctx->bits[0] >> (8 * i));
        length[i + 4] = (uint8_t)(ctx->bits[1] >> (8 * i));
    }
    MD5Update(ctx, padding, used < 56 ? 56 - used : 120 - used);
    MD5Update(ctx, length, 8);
    for (i = 0; i < 16; i++)
        digest[i] = (uint8_t)(ctx->buf[i / 4] >> (8 * (i % 4)));
    memset(ctx, 0, sizeof *ctx);
}
