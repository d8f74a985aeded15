-- Parametry i wyliczenie zapotrzebowania (ZamowieniaDoDostawcow). Instalowany przez Frm_Start2;
-- ponowne uruchomienie zastępuje procedury i zachowuje zapisane parametry.
CREATE TABLE IF NOT EXISTS zzs_zdd_Parametry (
    Nazwa VARCHAR(50) NOT NULL PRIMARY KEY,
    Wartosc VARCHAR(255) NULL
);

CREATE OR REPLACE FUNCTION zzs_zdd_Parametr(vrpNazwa VARCHAR(50)) RETURNS VARCHAR(255) READS SQL DATA
    RETURN (SELECT Wartosc FROM zzs_zdd_Parametry WHERE Nazwa = vrpNazwa);

CREATE OR REPLACE PROCEDURE zzs_zdd_ParametrZapisz(IN vrpNazwa VARCHAR(50), IN vrpWartosc VARCHAR(255))
    INSERT INTO zzs_zdd_Parametry (Nazwa, Wartosc) VALUES (vrpNazwa, vrpWartosc)
    ON DUPLICATE KEY UPDATE Wartosc = vrpWartosc;

-- Per product: sales in the last N weeks (when "WyliczZamowienieTyg" is "True/N"), less stock, less open
-- supplier orders, plus reservations, each only when its parameter is True; then the minimum stock
-- (topped up to, or added), then rounded up to whole purchase units. Only what is to be ordered.
CREATE OR REPLACE PROCEDURE zzs_zdd_Zapotrzebowanie()
BEGIN
    DECLARE vrsTygodnie VARCHAR(255) DEFAULT IFNULL(zzs_zdd_Parametr('WyliczZamowienieTyg'), 'False/0');
    DECLARE vrbSprzedaz, vrbStan, vrbZD, vrbRezerwacje, vrbJednZak, vrbMin, vrbUzupelnij, vrbPowieksz BOOL;
    DECLARE vriTygodnie INT;
    SET vrbSprzedaz = SUBSTRING_INDEX(vrsTygodnie, '/', 1) = 'True';
    SET vriTygodnie = CAST(SUBSTRING_INDEX(vrsTygodnie, '/', -1) AS INT);
    SET vrbStan = IFNULL(zzs_zdd_Parametr('StanAktualny'), '') = 'True';
    SET vrbZD = IFNULL(zzs_zdd_Parametr('ZDniez'), '') = 'True';
    SET vrbRezerwacje = IFNULL(zzs_zdd_Parametr('Rezerwacje'), '') = 'True';
    SET vrbJednZak = IFNULL(zzs_zdd_Parametr('ZamawiajWJednZak'), '') = 'True';
    SET vrbMin = IFNULL(zzs_zdd_Parametr('UwzgledniajMin'), '') = 'True';
    SET vrbUzupelnij = IFNULL(zzs_zdd_Parametr('UzupelnijDOMin'), '') = 'True';
    SET vrbPowieksz = IFNULL(zzs_zdd_Parametr('PowiekszOMin'), '') = 'True';

    SELECT Symbol, Nazwa, Dostawca, Sprzedaz, Stan, Zamowione, Rezerwacja, StanMinimalny, JednostkaZakupu,
        CASE WHEN vrbJednZak AND JednostkaZakupu > 0 THEN CEILING(Ilosc / JednostkaZakupu) * JednostkaZakupu
             ELSE Ilosc END AS DoZamowienia
    FROM (
        SELECT p.*,
            CASE WHEN vrbMin AND vrbUzupelnij THEN GREATEST(Potrzeba, StanMinimalny - Dostepne)
                 WHEN vrbMin AND vrbPowieksz THEN Potrzeba + StanMinimalny
                 ELSE Potrzeba END AS Ilosc
        FROM (
            SELECT t.Symbol, t.Nazwa, t.Dostawca, t.Stan, t.Rezerwacja, t.StanMinimalny, t.JednostkaZakupu,
                IFNULL(s.Ilosc, 0) AS Sprzedaz, IFNULL(z.Ilosc, 0) AS Zamowione,
                IF(vrbStan, t.Stan, 0) + IF(vrbZD, IFNULL(z.Ilosc, 0), 0) - IF(vrbRezerwacje, t.Rezerwacja, 0) AS Dostepne,
                IF(vrbSprzedaz, IFNULL(s.Ilosc, 0), 0)
                    - (IF(vrbStan, t.Stan, 0) + IF(vrbZD, IFNULL(z.Ilosc, 0), 0) - IF(vrbRezerwacje, t.Rezerwacja, 0)) AS Potrzeba
            FROM Towary t
            LEFT JOIN (SELECT TowarId, SUM(Ilosc) AS Ilosc FROM Sprzedaz
                       WHERE Data > CURDATE() - INTERVAL vriTygodnie WEEK GROUP BY TowarId) s ON s.TowarId = t.Id
            LEFT JOIN (SELECT TowarId, SUM(Ilosc) AS Ilosc FROM ZamowieniaOtwarte GROUP BY TowarId) z ON z.TowarId = t.Id
        ) p
    ) w
    WHERE Ilosc > 0
    ORDER BY Symbol;
END;
