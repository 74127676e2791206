/* Stand-in for the USB card reader and its maker's SDK library, neither of which can be had here.
 * It exports the six calls that src/Main.cs imports, with their signatures, and works on a
 * simulated field of cards read from the text file named by READER_FIELD (see field.txt):
 *   READER_TYPE, HARDWARE_REV, POWER, BOOT_LOADER, FIRMWARE, CRYPT_MODE <text>
 *   CARD <type 0-5> <ID in hex> <data segment in hex>        # starts a comment
 * WriteData saves the field file, so written bytes are found again by later reads.
 * Built with gcc -shared -fPIC into libR-HH-M3O-LEG42-USB-SDK.so beside the program. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The numbers of EERROR, EREADER_FEATURE and EFILETYPE in Main.cs. */
enum { ER_OK = 0, ER_INVALID_POINTER = 0x01, ER_NOT_IMPLEMENTED = 0x02, ER_WRITE = 0x06,
       ER_SIZE = 0x0B, ER_STATE = 0x11, ER_NO_TAG = 0x1C, ER_FEATURE = 0x1D };
enum { ERD_READER_TYPE = 2, ERD_CRYPT_MODE = 7, ERD_CARD = 8, ERD_SELECT_FILE = 9 };
enum { FILE_DATA_SEG = 0x40 };

#define MAX_LINES 256
#define LINE_SIZE 1024
#define MAX_BYTES 250

static const char *infoKeys[] = { "READER_TYPE", "HARDWARE_REV", "POWER", "BOOT_LOADER", "FIRMWARE", "CRYPT_MODE" };

typedef struct {
    int line;
    uint32_t type;
    int idLength, dataLength;
    uint8_t id[MAX_BYTES], data[MAX_BYTES];
} Card;

typedef struct {
    char path[LINE_SIZE];
    char lines[MAX_LINES][LINE_SIZE];
    int lineCount, cardCount;
    char info[6][LINE_SIZE];
    Card cards[MAX_LINES];
    Card *selected, *segment;
} Reader;

static int parseHex(const char *text, uint8_t *bytes)
{
    int count = 0;
    unsigned value;
    while (count < MAX_BYTES && sscanf(text + 2 * count, "%2x", &value) == 1)
        bytes[count++] = (uint8_t)value;
    return count;
}

static void formatCard(const Card *card, char *line)
{
    line += sprintf(line, "CARD %u ", card->type);
    for (int i = 0; i < card->idLength; i++)
        line += sprintf(line, "%02X", card->id[i]);
    *line++ = ' ';
    for (int i = 0; i < card->dataLength; i++)
        line += sprintf(line, "%02X", card->data[i]);
    *line = '\0';
}

void *OpenReader(uint32_t nPort)
{
    (void)nPort;
    const char *path = getenv("READER_FIELD");
    FILE *file = path ? fopen(path, "r") : NULL;
    if (!file)
        return NULL;
    Reader *reader = calloc(1, sizeof(Reader));
    snprintf(reader->path, LINE_SIZE, "%s", path);
    while (reader->lineCount < MAX_LINES && fgets(reader->lines[reader->lineCount], LINE_SIZE, file)) {
        char *line = reader->lines[reader->lineCount];
        line[strcspn(line, "\r\n")] = '\0';
        char key[32], id[LINE_SIZE], data[LINE_SIZE];
        int offset = 0;
        if (sscanf(line, "%31s %n", key, &offset) == 1) {
            Card *card = &reader->cards[reader->cardCount];
            if (strcmp(key, "CARD") == 0 && sscanf(line + offset, "%u %s %s", &card->type, id, data) == 3) {
                card->line = reader->lineCount;
                card->idLength = parseHex(id, card->id);
                card->dataLength = parseHex(data, card->data);
                reader->cardCount++;
            }
            for (int i = 0; i < 6; i++)
                if (strcmp(key, infoKeys[i]) == 0)
                    strcpy(reader->info[i], line + offset);
        }
        reader->lineCount++;
    }
    fclose(file);
    return reader;
}

void CloseReader(void *hReader)
{
    free(hReader);
}

uint32_t GetReaderCaps(void *hReader, uint32_t nRdFeat, uint8_t *pData, uint32_t *dwCount)
{
    Reader *reader = hReader;
    if (!reader)
        return ER_INVALID_POINTER;
    if (nRdFeat >= ERD_READER_TYPE && nRdFeat <= ERD_CRYPT_MODE) {
        const char *text = reader->info[nRdFeat - ERD_READER_TYPE];
        uint32_t length = strlen(text);
        if (length + 1 > *dwCount)
            return ER_SIZE;
        memcpy(pData, text, length + 1);
        *dwCount = length;
        return ER_OK;
    }
    if (nRdFeat != ERD_CARD)
        return ER_FEATURE;
    if (*dwCount < 4)
        return ER_SIZE;
    uint32_t type, count = 0, index = 4;
    memcpy(&type, pData, 4);
    for (int i = 0; i < reader->cardCount; i++) {
        Card *card = &reader->cards[i];
        if (card->type != type)
            continue;
        if (index + 1 + card->idLength > *dwCount)
            return ER_SIZE;
        pData[index] = (uint8_t)card->idLength;
        memcpy(pData + index + 1, card->id, card->idLength);
        index += 1 + card->idLength;
        count++;
    }
    memcpy(pData, &count, 4);
    *dwCount = index;
    return ER_OK;
}

/* The card at this place among all cards, in type order and file order within a type. */
static Card *cardAt(Reader *reader, uint32_t place)
{
    for (uint32_t type = 0; type <= 5; type++)
        for (int i = 0; i < reader->cardCount; i++)
            if (reader->cards[i].type == type && place-- == 0)
                return &reader->cards[i];
    return NULL;
}

uint32_t SetReaderCaps(void *hReader, uint32_t nRdFeat, uint8_t *pData, uint32_t dwCount)
{
    Reader *reader = hReader;
    if (!reader)
        return ER_INVALID_POINTER;
    if (nRdFeat != ERD_CARD && nRdFeat != ERD_SELECT_FILE)
        return ER_FEATURE;
    if (dwCount < 12)
        return ER_SIZE;
    uint32_t value;
    memcpy(&value, pData + 4, 4);
    if (nRdFeat == ERD_CARD) {
        reader->segment = NULL;
        reader->selected = cardAt(reader, value);
        return reader->selected ? ER_OK : ER_NO_TAG;
    }
    if (!reader->selected)
        return ER_STATE;
    if (value != FILE_DATA_SEG)
        return ER_NOT_IMPLEMENTED;
    reader->segment = reader->selected;
    return ER_OK;
}

static uint32_t checkSpan(Reader *reader, uint32_t nAddress, uint32_t dwCount)
{
    if (!reader)
        return ER_INVALID_POINTER;
    if (!reader->segment)
        return ER_STATE;
    if (nAddress > (uint32_t)reader->segment->dataLength || dwCount > reader->segment->dataLength - nAddress)
        return ER_SIZE;
    return ER_OK;
}

uint32_t ReadData(void *hReader, uint32_t nAddress, uint8_t *pData, uint32_t *dwCount)
{
    Reader *reader = hReader;
    uint32_t error = checkSpan(reader, nAddress, *dwCount);
    if (error == ER_OK)
        memcpy(pData, reader->segment->data + nAddress, *dwCount);
    return error;
}

uint32_t WriteData(void *hReader, uint32_t nAddress, uint8_t *pData, uint32_t dwCount)
{
    Reader *reader = hReader;
    uint32_t error = checkSpan(reader, nAddress, dwCount);
    if (error != ER_OK)
        return error;
    memcpy(reader->segment->data + nAddress, pData, dwCount);
    formatCard(reader->segment, reader->lines[reader->segment->line]);
    FILE *file = fopen(reader->path, "w");
    if (!file)
        return ER_WRITE;
    for (int i = 0; i < reader->lineCount; i++)
        fprintf(file, "%s\n", reader->lines[i]);
    return fclose(file) == 0 ? ER_OK : ER_WRITE;
}
