/*
 * Names twelve tag fields numbered 0 to 11, with genre given both as a code (6) and as a string
 * (7).
 */
namespace AudioDjStudio;

public enum enumTagFields
{
    TAG_FIELD_TITLE,
    TAG_FIELD_ARTIST,
    TAG_FIELD_ALBUM,
    TAG_FIELD_YEAR,
    TAG_FIELD_COMMENT,
    TAG_FIELD_TRACK,
    TAG_FIELD_GENRE_CODE,
    TAG_FIELD_GENRE_STRING,
    TAG_FIELD_COMPOSER,
    TAG_FIELD_COPYRIGHT,
    TAG_FIELD_SUBTITLE,
    TAG_FIELD_ALBUMARTIST
}
