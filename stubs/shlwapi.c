/* Stand-in for StrCmpLogicalW of Windows' shlwapi.dll, built as libshlwapi.so:
   compares two UTF-16 strings in natural order. A run of digits compares by its
   numeric value, other characters case-insensitively. */
#include <stdint.h>

static int digit(uint16_t c) { return c >= '0' && c <= '9'; }

static uint16_t lower(uint16_t c) { return (c >= 'A' && c <= 'Z') ? c + ('a' - 'A') : c; }

int StrCmpLogicalW(const uint16_t *a, const uint16_t *b)
{
    while (*a && *b)
    {
        if (digit(*a) && digit(*b))
        {
            const uint16_t *ea, *eb;
            while (*a == '0') a++;
            while (*b == '0') b++;
            for (ea = a; digit(*ea); ea++);
            for (eb = b; digit(*eb); eb++);
            /* the longer run, without leading zeros, is the larger number */
            if (ea - a != eb - b)
                return (ea - a < eb - b) ? -1 : 1;
            for (; a < ea; a++, b++)
                if (*a != *b)
                    return (*a < *b) ? -1 : 1;
            continue;
        }
        if (lower(*a) != lower(*b))
            return (lower(*a) < lower(*b)) ? -1 : 1;
        a++;
        b++;
    }
    return (*a != 0) - (*b != 0);
}
