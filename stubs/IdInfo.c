/* Stand-in for the vendor's manufacturer-ID library IdInfo.dll, built as
   libIdInfo.so: looks the manufacturer bits 11-1 of an IDCODE up in urjtag's
   list of JEDEC manufacturer IDs. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MANUFACTURERS "/usr/share/urjtag/MANUFACTURERS"

/* Returns a malloc'd NULL-terminated list of every name whose ID equals bits. */
char **GetManufacturerList(const char *bits)
{
    char line[256];
    size_t count = 0;
    char **list = calloc(1, sizeof(char *));
    FILE *file = fopen(MANUFACTURERS, "r");

    if (file == NULL)
        return list;
    while (fgets(line, sizeof line, file) != NULL)
    {
        /* a line is: bits <TAB> key <TABs> name [<TAB> # comment] */
        char *key = strchr(line, '\t'), *name, *end;
        if (line[0] == '#' || key == NULL)
            continue;
        *key++ = '\0';
        if (strcmp(line, bits) != 0)
            continue;
        name = key + strcspn(key, "\t");
        name += strspn(name, "\t");
        end = name + strcspn(name, "\t#\r\n");
        while (end > name && end[-1] == ' ')
            end--;
        if (end == name)
            continue;
        list = realloc(list, (count + 2) * sizeof(char *));
        list[count] = strndup(name, end - name);
        list[++count] = NULL;
    }
    fclose(file);
    return list;
}

/* Frees a list returned by GetManufacturerList. */
void FreeManufacturerList(char **list)
{
    char **p;
    for (p = list; *p != NULL; p++)
        free(*p);
    free(list);
}
