/*
 * Stand-in for the program's native library: fits_info, a report of every
 * header card of every HDU of a FITS file with a short summary per HDU.
 */
#include "native_internal.h"
#include "pipp_native.h"

#include <stdlib.h>
#include <string.h>

#define FITS_BLOCK 2880
#define CARD 80

/* Integer value of a card "KEYWORD = value", or fallback. */
static long long card_int(const char *card, long long fallback)
{
    if (card[8] != '=' || card[9] != ' ')
        return fallback;
    char text[CARD - 9];
    memcpy(text, card + 10, CARD - 10);
    text[CARD - 10] = '\0';
    char *end;
    long long value = strtoll(text, &end, 10);
    return end == text ? fallback : value;
}

static int keyword_is(const char *card, const char *keyword)
{
    size_t n = strlen(keyword);
    return strncmp(card, keyword, n) == 0 && (n == 8 || card[n] == ' ');
}

int fits_info(const char *filename, const char *output_filename)
{
    FILE *out = fopen(output_filename, "w");
    if (!out)
        return -1;
    fprintf(out, "FITS file: %s\n", filename);

    FILE *in = fopen(filename, "rb");
    if (!in) {
        fprintf(out, "Error: the file cannot be opened.\n");
        fclose(out);
        return -2;
    }
    fseeko(in, 0, SEEK_END);
    int64_t file_size = ftello(in);
    fseeko(in, 0, SEEK_SET);
    fprintf(out, "File size: %lld bytes\n", (long long)file_size);

    int status = 0;
    int64_t offset = 0;
    char block[FITS_BLOCK + 1];   /* NUL after the block for sscanf */

    block[FITS_BLOCK] = '\0';

    for (int hdu = 0; offset < file_size; hdu++) {
        long long bitpix = 0, naxis = 0, pcount = 0, gcount = 1;
        long long axes[999] = {0};
        char kind[24] = "primary";
        int ended = 0, cards = 0;

        fseeko(in, offset, SEEK_SET);
        while (!ended && fread(block, 1, FITS_BLOCK, in) == FITS_BLOCK) {
            offset += FITS_BLOCK;
            if (cards == 0) {
                if (hdu == 0 && !keyword_is(block, "SIMPLE"))
                    break;
                if (hdu > 0 && !keyword_is(block, "XTENSION"))
                    break;
                fprintf(out, "\nHDU %d (%s)\n", hdu + 1,
                        hdu == 0 ? "primary" : "extension");
            }
            for (int i = 0; i < FITS_BLOCK / CARD && !ended; i++) {
                const char *card = block + i * CARD;
                int len = CARD;
                while (len > 0 && card[len - 1] == ' ')
                    len--;
                fprintf(out, "  %.*s\n", len, card);
                cards++;
                if (keyword_is(card, "END"))
                    ended = 1;
                else if (keyword_is(card, "XTENSION"))
                    sscanf(card + 10, " '%20[^' ]", kind);
                else if (keyword_is(card, "BITPIX"))
                    bitpix = card_int(card, 0);
                else if (keyword_is(card, "NAXIS"))
                    naxis = card_int(card, 0);
                else if (keyword_is(card, "PCOUNT"))
                    pcount = card_int(card, 0);
                else if (keyword_is(card, "GCOUNT"))
                    gcount = card_int(card, 1);
                else if (strncmp(card, "NAXIS", 5) == 0 && card[5] >= '1' &&
                         card[5] <= '9') {
                    int n = atoi(card + 5);
                    if (n >= 1 && n <= 999)
                        axes[n - 1] = card_int(card, 0);
                }
            }
        }
        if (cards == 0) {
            if (hdu == 0) {
                fprintf(out, "Error: not a FITS file (no SIMPLE card).\n");
                status = -3;
            } else if (offset < file_size) {
                fprintf(out, "\n%lld byte(s) after the last HDU are not a "
                        "FITS extension.\n", (long long)(file_size - offset));
            }
            break;
        }
        if (!ended) {
            fprintf(out, "Error: the header has no END card.\n");
            status = -4;
            break;
        }

        long long values = naxis > 0 ? 1 : 0;
        for (int i = 0; i < naxis && i < 999; i++)
            values *= axes[i];
        long long bytes = (bitpix < 0 ? -bitpix : bitpix) / 8 * gcount *
                          (pcount + values);
        long long padded = (bytes + FITS_BLOCK - 1) / FITS_BLOCK * FITS_BLOCK;

        fprintf(out, "  Summary: %s, BITPIX %lld, NAXIS %lld", kind, bitpix,
                naxis);
        for (int i = 0; i < naxis && i < 999; i++)
            fprintf(out, ", NAXIS%d %lld", i + 1, axes[i]);
        fprintf(out, ", %d card(s), data %lld bytes (%lld padded)\n", cards,
                bytes, padded);
        if (offset + bytes > file_size)
            fprintf(out, "  The file is short: the data needs %lld more "
                    "byte(s).\n", (long long)(offset + bytes - file_size));
        else if (offset + padded > file_size)
            fprintf(out, "  The padding after the data is missing.\n");
        offset += padded;
    }

    fclose(in);
    if (ferror(out))
        status = -5;
    fclose(out);
    return status;
}
