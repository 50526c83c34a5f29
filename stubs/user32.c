/*
 * A stand-in for Win32's MessageBoxW, built into libuser32.so so that Module.MessageBox works off
 * Windows. There is no window: the caption, the text and the buttons go to standard error, and the
 * button is pressed by typing its name on standard input.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

/// <summary>
/// A button's name as the user types it and the id that Win32 returns for it.
/// </summary>
struct button
{
    const char *name;
    int id;
};

/// <summary>
/// The button sets that the low four bits of the type select, from MB_OK (0) to MB_RETRYCANCEL (5),
/// each ended by a button with no name; the first one is the default.
/// </summary>
static const struct button button_sets[6][4] =
{
    { { "OK", 1 }, { 0 } },
    { { "OK", 1 }, { "Cancel", 2 }, { 0 } },
    { { "Abort", 3 }, { "Retry", 4 }, { "Ignore", 5 }, { 0 } },
    { { "Yes", 6 }, { "No", 7 }, { "Cancel", 2 }, { 0 } },
    { { "Yes", 6 }, { "No", 7 }, { 0 } },
    { { "Retry", 4 }, { "Cancel", 2 }, { 0 } },
};

/// <summary>
/// Writes a null-terminated UTF-16 string as UTF-8, joining surrogate pairs, so that any text the
/// caller passes reads the same on a terminal.
/// </summary>
static void write_utf16(const uint16_t *text)
{
    for (; text != NULL && *text != 0; text++)
    {
        uint32_t c = *text;
        if (c >= 0xD800 && c < 0xDC00 && text[1] >= 0xDC00 && text[1] < 0xE000)
        {
            c = 0x10000 + ((c - 0xD800) << 10) + (*++text - 0xDC00);
        }
        if (c < 0x80)
        {
            fputc((int)c, stderr);
        }
        else if (c < 0x800)
        {
            fprintf(stderr, "%c%c", 0xC0 | (c >> 6), 0x80 | (c & 0x3F));
        }
        else if (c < 0x10000)
        {
            fprintf(stderr, "%c%c%c", 0xE0 | (c >> 12), 0x80 | ((c >> 6) & 0x3F), 0x80 | (c & 0x3F));
        }
        else
        {
            fprintf(stderr, "%c%c%c%c", 0xF0 | (c >> 18), 0x80 | ((c >> 12) & 0x3F), 0x80 | ((c >> 6) & 0x3F), 0x80 | (c & 0x3F));
        }
    }
}

/// <summary>
/// Shows the box and returns the pressed button's id, asking again for a name that is not one of
/// the buttons; 0, as when Win32 can't show the box, for an unknown button set or at the end of
/// standard input.
/// </summary>
int MessageBoxW(void *hWnd, const uint16_t *text, const uint16_t *caption, unsigned int type)
{
    (void)hWnd;
    if ((type & 0xF) >= 6)
    {
        return 0;
    }
    const struct button *buttons = button_sets[type & 0xF];
    char line[256];
    for (;;)
    {
        fputs("[", stderr);
        write_utf16(caption);
        fputs("] ", stderr);
        write_utf16(text);
        fputs("\n", stderr);
        for (const struct button *b = buttons; b->name != NULL; b++)
        {
            fprintf(stderr, b == buttons ? "(%s)" : " / %s", b->name);
        }
        fputs(": ", stderr);
        fflush(stderr);
        if (fgets(line, sizeof line, stdin) == NULL)
        {
            fputs("\n", stderr);
            return 0;
        }
        line[strcspn(line, "\r\n")] = '\0';
        if (line[0] == '\0')
        {
            return buttons[0].id;
        }
        for (const struct button *b = buttons; b->name != NULL; b++)
        {
            if (strcasecmp(line, b->name) == 0)
            {
                return b->id;
            }
        }
    }
}
