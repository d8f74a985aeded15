-- Warianty układu list (kolumny, kolejność, szerokości) zapisywane przez kreatora wariantów.
-- Ponowne uruchomienie zastępuje procedury i zachowuje zapisane warianty.
CREATE TABLE IF NOT EXISTS zzs_Warianty (
    Id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Panel VARCHAR(100) NOT NULL,
    Nazwa VARCHAR(100) NOT NULL,
    UzytkownikId INT NOT NULL,
    Uklad TEXT NOT NULL,
    UNIQUE KEY (Panel, Nazwa, UzytkownikId)
);

CREATE OR REPLACE PROCEDURE zzs_WariantZapisz(IN vrpPanel VARCHAR(100), IN vrpNazwa VARCHAR(100), IN vrpUzytkownikId INT, IN vrpUklad TEXT)
    INSERT INTO zzs_Warianty (Panel, Nazwa, UzytkownikId, Uklad) VALUES (vrpPanel, vrpNazwa, vrpUzytkownikId, vrpUklad)
    ON DUPLICATE KEY UPDATE Uklad = vrpUklad;

CREATE OR REPLACE PROCEDURE zzs_WariantyLista(IN vrpPanel VARCHAR(100))
    SELECT Id, Nazwa FROM zzs_Warianty WHERE Panel = vrpPanel ORDER BY Nazwa;

CREATE OR REPLACE PROCEDURE zzs_WariantPobierz(IN vrpId INT)
    SELECT Nazwa, Uklad FROM zzs_Warianty WHERE Id = vrpId;
